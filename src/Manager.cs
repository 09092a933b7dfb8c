/*
 * Manager type combining Base and IManager; Start and Update are empty.
 */
using System.Runtime.Serialization.Formatters.Binary;

public class Manager : Base, IManager {
    void Start() {

    }

    void Update() {

    }
}

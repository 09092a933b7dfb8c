/*
 * View type combining Base and IView; OnMessage ignores every message by default.
 */
using System.Runtime.Serialization.Formatters.Binary;

public class View : Base, IView {
    public virtual void OnMessage(IMessage message) {

    }
}

/*
 * Command whose virtual Execute ignores the message until a subclass overrides it.
 */
using UnityEngine;

public class ControllerCommand : ICommand {
    public virtual void Execute(IMessage message) {

    }
}

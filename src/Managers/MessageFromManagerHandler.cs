/*
 * Event signature pairing a sender with a message-carrying argument.
 */
using Valbevo.XmlEditor.CustomEventArgs;

namespace Valbevo.XmlEditor.Managers
{
    public delegate void MessageFromManagerHandler(object sender, XMLEventArgs e);
}

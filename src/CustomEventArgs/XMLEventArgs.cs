/*
 * Carries one text message, set at construction and read-only afterward, as an event payload.
 */
using System;

namespace Valbevo.XmlEditor.CustomEventArgs
{
    public class XMLEventArgs : EventArgs
    {
        private string mMessage;
        public XMLEventArgs(string message)
        {
            mMessage = message;
        }

        public string Message
        {
            get { return mMessage; }
        }
    }
}

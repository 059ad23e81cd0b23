/*
 * Event data for one parse message: its kind, a line number, the message text and, optionally, the
 * source it came from. The constructors chain from four arguments to three to none, so the type
 * stays None and Source stays null unless a constructor that takes them is used. Every property
 * can still be changed afterwards.
 */
using System;

namespace RebooksTray
{
    public class ParseMessageEventArgs : EventArgs
    {
        private int m_LineNumber;
        private string m_MessageText;
        private string m_ParseSource;

        private ParseMessageType m_Type = ParseMessageType.None;

        public ParseMessageEventArgs()
            : base()
        {
        }

        public ParseMessageEventArgs(ParseMessageType type, int LineNumber, string MessageText)
            : this()
        {
            m_LineNumber = LineNumber;
            m_MessageText = MessageText;
            m_Type = type;
        }

        public ParseMessageEventArgs(ParseMessageType type, int LineNumber, string MessageText, string Source)
            : this(type, LineNumber, MessageText)
        {
            m_ParseSource = Source;
        }

        public string MessageText
        {
            get { return m_MessageText; }
            set { m_MessageText = value; }
        }

        public string Source
        {
            get { return m_ParseSource; }
            set { m_ParseSource = value; }
        }

        public int LineNumber
        {
            get { return m_LineNumber; }
            set { m_LineNumber = value; }
        }

        public ParseMessageType MessageType
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }
}

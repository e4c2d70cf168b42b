using System;

namespace Valbevo.XmlEditor.Objects
{
    /// <summary>
    /// One XmlCorrectText entry of the CorrectTexts section; the texts grid binds and edits
    /// its Name and Text.
    /// </summary>
    class CorrectText : ICloneable
    {
        private string mName;
        private string mText;

        public CorrectText(string name, string text)
        {
            mName = name;
            mText = text;
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string Text
        {
            get { return mText; }
            set { mText = value; }
        }

        /// <summary>
        /// Gives a new, independent text with the same values.
        /// </summary>
        public object Clone()
        {
            return new CorrectText(mName, mText);
        }
    }
}

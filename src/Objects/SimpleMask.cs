using System;

namespace Valbevo.XmlEditor.Objects
{
    /// <summary>
    /// One XmlBaseTextCaption entry of the SimpleMasks section; the masks grid binds and edits
    /// its Name and Text.
    /// </summary>
    public class SimpleMask : ICloneable
    {
        private string mName;
        private string mText;

        public SimpleMask(string name, string text)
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
        /// Gives a new, independent mask with the same values.
        /// </summary>
        public object Clone()
        {
            return new SimpleMask(mName, mText);
        }
    }
}

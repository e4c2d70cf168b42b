/*
 * Holds the correct-text entries that XmlManager loads and saves, and can copy itself with each
 * entry cloned.
 */
using System;
using System.Collections.Generic;

namespace Valbevo.XmlEditor.Objects
{
    class XmlCorrectTextCollection : ICloneable
    {
        List<CorrectText> mCorrectTexts = new List<CorrectText>();

        public List<CorrectText> CorrectTexts
        {
            get { return mCorrectTexts; }
            // Replaces the list reference outright, while the getter hands out the live list that
            // callers add to directly.
            set { mCorrectTexts = value; }
        }

        /// <summary>
        /// The copy gets its own list, so adding or removing entries on one side leaves the other
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            XmlCorrectTextCollection correctTextCollection = new XmlCorrectTextCollection();
            foreach (CorrectText correctText in this.CorrectTexts)
            {
                correctTextCollection.CorrectTexts.Add(correctText.Clone() as CorrectText);
            }

            return correctTextCollection;
        }
    }
}

/*
 * Holds the mask entries that XmlManager loads and saves, and can copy itself with each mask
 * cloned.
 */
using System;
using System.Collections.Generic;

namespace Valbevo.XmlEditor.Objects
{
    public class XmlMaskCollection : ICloneable
    {
        List<SimpleMask> mSimpleMasks = new List<SimpleMask>();

        public List<SimpleMask> SimpleMasks
        {
            get { return mSimpleMasks; }
            set { mSimpleMasks = value; }
        }
        
        /// <summary>
        /// Builds a new list from each mask's own Clone, so list changes on the copy leave the
        /// original untouched.
        /// </summary>
        public object Clone()
        {
            XmlMaskCollection maskCollection = new XmlMaskCollection();
            foreach (SimpleMask mask in this.SimpleMasks)
            {
                maskCollection.SimpleMasks.Add(mask.Clone() as SimpleMask);
            }

            return maskCollection;
        }
    }
}

/*
 * Reads and writes two lists of name/text pairs kept in one XML file: masks under a SimpleMasks
 * element and correct texts under a CorrectTexts element. Each loader parses the whole file and
 * builds a fresh collection from the Name and Text attributes of the matching elements. Each saver
 * re-reads the same file, overwrites those attributes in place by position, and writes the
 * document back. Failures reach callers only as null or false results and as text raised through
 * the static MessageFromManager event by way of OnMessageFromManager. The loaders raise messages
 * only when showErr is true, while the savers raise one for every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;

using Valbevo.XmlEditor.Objects;
using Valbevo.XmlEditor.CustomEventArgs;

namespace Valbevo.XmlEditor.Managers
{
    internal class XmlManager
    {
        /// <summary>
        /// Static, so one set of subscribers receives the messages from every method here, and the
        /// sender they see is null.
        /// </summary>
        public static event MessageFromManagerHandler MessageFromManager;
        
        #region Load-methods

        /// <summary>
        /// Returns null when the SimpleMasks section is missing, or when loading throws before the
        /// collection is created; showErr only decides whether a message is raised.
        /// </summary>
        public static XmlMaskCollection LoadMaskCollection(string filePath, bool showErr)
        {
            string xmlName = string.Empty;
            string xmlText = string.Empty;

            XmlMaskCollection maskCollection = null;

            try
            {
                XDocument configDoc;
                // The second argument lets the reader detect the encoding from a byte order mark;
                // the using block closes the file once the document is in memory, so the file is
                // not held open afterward.
                using (StreamReader streamReader =
                    new StreamReader(filePath, true))
                {
                    configDoc = XDocument.Load(streamReader);
                }
                
                // Created only after a successful parse; from here on, an exception returns this
                // collection holding whatever entries were added before the failure, not null.
                maskCollection = new XmlMaskCollection();
                //get all elements with simple masks

                List<XElement> xMaskCollection = configDoc.Descendants("SimpleMasks").ToList();
                if (xMaskCollection.Count > 0)
                {
                    // Only the first SimpleMasks section is used, and Descendants finds
                    // XmlBaseTextCaption elements at any depth inside it, in document order.
                    List<XElement> xMasks =
                        xMaskCollection[0].Descendants("XmlBaseTextCaption").ToList();

                    // A section with no entries yields an empty, non-null collection.
                    if (xMasks.Count > 0)
                    {
                        foreach (XElement xMask in xMasks)
                        {
                            // Both attributes are required: a missing one makes Attribute return
                            // null, so reading Value throws, the catch reports it, and the entries
                            // read so far are returned.
                            xmlName = xMask.Attribute("Name").Value;
                            xmlText = xMask.Attribute("Text").Value;

                            maskCollection.SimpleMasks.Add(new SimpleMask(xmlName, xmlText));
                        }
                    }
                }
                else
                {
                    if (showErr)
                    {
                        XMLEventArgs xmlEventArgs =
                        new XMLEventArgs
                        (
                            string.Format
                            (
                                "{0} has an invalid XML structure.", Path.GetFileName(filePath))
                        );
                        OnMessageFromManager(xmlEventArgs);
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (showErr)
                {
                    // Compares exact types, so only a plain XmlException, raised for malformed
                    // XML, gets the message naming the file; errors such as a missing file keep
                    // their own text. For example, an unclosed tag in masks.xml reports "masks.xml
                    // has an invalid file format."
                    string errMsg =
                                ex.GetType() == typeof(XmlException) ?
                                string.Format
                                (
                                    "{0} has an invalid file format.", Path.GetFileName(filePath)
                                )
                               : ex.Message;

                    XMLEventArgs xmlEventArgs =
                        new XMLEventArgs(errMsg);
                    OnMessageFromManager(xmlEventArgs);
                }
            }

            return maskCollection;
        }
        /// <summary>
        /// Follows the same steps as LoadMaskCollection for XmlCorrectText elements under the first
        /// CorrectTexts section: null on a failed parse or a missing section, and the entries read
        /// so far when a later step throws.
        /// </summary>
        public static XmlCorrectTextCollection LoadTextCollection(string filePath, bool showErr)
        {
            string xmlName = string.Empty;
            string xmlText = string.Empty;

            XmlCorrectTextCollection correctTextCollection = null;

            try
            {

                #region Begin loading the xml file

                XDocument configDoc;
                using (StreamReader streamReader =
                    new StreamReader(filePath, true))
                {
                    configDoc = XDocument.Load(streamReader);
                }

                #endregion

                correctTextCollection = new XmlCorrectTextCollection();
                //get all elements with correct texts

                List<XElement> xCorrectTextCollection = configDoc.Descendants("CorrectTexts").ToList();
                // A file lacking the section yields null; with showErr false, quietly.
                if (xCorrectTextCollection.Count > 0)
                {
                    List<XElement> xCorrectTexts =
                        xCorrectTextCollection[0].Descendants("XmlCorrectText").ToList();

                    if (xCorrectTexts.Count > 0)
                    {
                        foreach (XElement xCorrectText in xCorrectTexts)
                        {
                            // As in the mask loader, an element missing either attribute ends the
                            // loop through the catch below.
                            xmlName = xCorrectText.Attribute("Name").Value;
                            xmlText = xCorrectText.Attribute("Text").Value;

                            correctTextCollection.CorrectTexts.Add(new CorrectText(xmlName, xmlText));
                        }
                    }
                }
                else
                {
                    if (showErr)
                    {
                        XMLEventArgs xmlEventArgs =
                        new XMLEventArgs
                        (
                            string.Format("{0} has an invalid XML structure.", Path.GetFileName(filePath))
                        );
                        OnMessageFromManager(xmlEventArgs);
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (showErr)
                {
                    string errMsg =
                                ex.GetType() == typeof(XmlException) ?
                                string.Format("{0} has an invalid file format.", Path.GetFileName(filePath))
                                : ex.Message;

                    XMLEventArgs xmlEventArgs =
                        new XMLEventArgs(errMsg);
                    OnMessageFromManager(xmlEventArgs);
                }
            }

            return correctTextCollection;
        }

        #endregion

        #region Save-methods

        /// <summary>
        /// Writes edited masks back by position, so the i-th XmlBaseTextCaption element in the
        /// first SimpleMasks section takes the Name and Text of the i-th list entry; true comes
        /// back only after the file was saved.
        /// </summary>
        public static bool SaveMaskCollection(XmlMaskCollection collection, string filePath)
        {
            bool success = false;

            try
            {
                // The file is read again so that everything other than these attributes is written
                // back as it was found; the reader is closed before Save reopens the same path.
                XDocument configDoc;
                using (StreamReader streamReader =
                    new StreamReader(filePath, true))
                {
                    configDoc = XDocument.Load(streamReader);
                }

                List<XElement> xMaskCollection = configDoc.Descendants("SimpleMasks").ToList();
                // With no SimpleMasks section, or no entries in it, nothing is written and false
                // is returned without any message.
                if (xMaskCollection.Count > 0)
                {
                    List<XElement> xMasks =
                        xMaskCollection[0].Descendants("XmlBaseTextCaption").ToList();

                    if (xMasks.Count > 0)
                    {
                        // The element count drives the loop, so no elements are added or removed.
                        // Extra list items are ignored, and a shorter list throws on indexing,
                        // which the catch reports. For example, 3 elements with 2 masks save
                        // nothing and return false.
                        for (int i = 0; i < xMasks.Count; i++)
                        {
                            xMasks[i].Attribute("Name").Value = collection.SimpleMasks[i].Name;
                            xMasks[i].Attribute("Text").Value = collection.SimpleMasks[i].Text;
                        }

                        // Save runs only after every element is updated, so a failure part-way
                        // leaves the file on disk unchanged.
                        configDoc.Save(filePath);
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The savers have no showErr switch, so every exception here is raised as a
                // message using its own text.
                XMLEventArgs xmlEventArgs =
                    new XMLEventArgs(ex.Message);
                OnMessageFromManager(xmlEventArgs);
            }

            return success;
        }
        /// <summary>
        /// Mirrors SaveMaskCollection for XmlCorrectText elements under the first CorrectTexts
        /// section, with the same matching by position, the same silent false when the section or
        /// its entries are missing, and the same rule that nothing is saved if any step fails.
        /// </summary>
        public static bool SaveTextCollection(XmlCorrectTextCollection collection, string filePath)
        {
            bool success = false;

            try
            {
                XDocument configDoc;
                using (StreamReader streamReader =
                    new StreamReader(filePath, true))
                {
                    configDoc = XDocument.Load(streamReader);
                }

                List<XElement> xCorrectTextCollection = configDoc.Descendants("CorrectTexts").ToList();
                if (xCorrectTextCollection.Count > 0)
                {
                    List<XElement> xCorrectTexts = xCorrectTextCollection[0].Descendants("XmlCorrectText").ToList();

                    if (xCorrectTexts.Count > 0)
                    {
                        for (int i = 0; i < xCorrectTexts.Count; i++)
                        {
                            xCorrectTexts[i].Attribute("Name").Value = collection.CorrectTexts[i].Name;
                            xCorrectTexts[i].Attribute("Text").Value = collection.CorrectTexts[i].Text;
                        }

                        configDoc.Save(filePath);
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XMLEventArgs xmlEventArgs =
                    new XMLEventArgs(ex.Message);
                OnMessageFromManager(xmlEventArgs);
            }

            return success;
        }

        #endregion

        /// <summary>
        /// Raises MessageFromManager with a null sender, because the reporting methods are static
        /// and have no instance to pass.
        /// </summary>
        public static void OnMessageFromManager(XMLEventArgs e)
        {
            MessageFromManager(null, e);
        }
    }
}

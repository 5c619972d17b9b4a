/*
 * Reads a ResponseCode.xml that sits in the same directory as the given path and turns it into a
 * two-level lookup. The outer table maps each command string to a table of response-code values,
 * and each value maps to a resource key. The constructor loads the document and then fills the
 * tables through LoadXML. GetDescription formats both numbers with the view's CurrentFrameCulture
 * to build the keys and tries the command's table first, then the "1000" table. A key that is
 * found is resolved through LoadResString, and anything not found gives an empty string.
 */
using System;
using System.Collections;
using System.Xml;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;

namespace AWT210SAV
{
    public class ResponseCodesReader
    {
        #region private fields
        private XmlDocument objXmlDocument;
        /// <summary>
        /// htResponseCodes maps command strings to value-to-Description tables, or to null.
        /// htResCodValDesc is scratch space, reassigned for each ResponseCode element.
        /// </summary>
        Hashtable htResCodValDesc, htResponseCodes;
        IAlwaysView objAlwaysView = null;

        #endregion

        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // With an empty name, the tables stay null and GetDescription throws.
            if (string.IsNullOrEmpty(fileName))
                return;

            //To load the Response Code Filename from the BaseInformation directory.
            string Newfilename = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            objXmlDocument = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs.
            objXmlDocument.XmlResolver = null;
            // A missing or malformed file throws here, and the constructor does not catch it.
            objXmlDocument.Load(Newfilename);
            htResponseCodes = new Hashtable();
            objAlwaysView = objectAlwaysView;
            LoadXML();

        }

        /// <summary>
        /// Only XmlException and NullReferenceException are caught, and entries added before the
        /// error remain. A ResponseCode without a "command" attribute raises the
        /// NullReferenceException and stops the load.
        /// </summary>
        private void LoadXML()
        {
            try
            {
                XmlNodeList xmlCommands = objXmlDocument.SelectNodes("//ResponseCode");

                foreach (XmlNode xmlNode in xmlCommands)
                {
                    if (xmlNode == null) continue;
                    string command = xmlNode.Attributes["command"].Value;
                    // A ResponseCode element with no children maps to null.
                    htResCodValDesc = null;
                    if (xmlNode.ChildNodes.Count > 0)
                    {
                        // Each element gets a fresh table, so commands never share value entries.
                        htResCodValDesc = new Hashtable();
                        foreach (XmlNode xmlChildNode in xmlNode.ChildNodes)
                        {
                            // Text or comment children have null Attributes and are skipped, as
                            // are elements lacking either attribute.
                            if (xmlChildNode.Attributes == null || xmlChildNode.Attributes["value"] == null || xmlChildNode.Attributes["Description"] == null) continue;
                            // A duplicate value, or a duplicate command on line 707, throws
                            // ArgumentException. It is not caught here and ends the load.
                            htResCodValDesc.Add(xmlChildNode.Attributes["value"].Value, xmlChildNode.Attributes["Description"].Value);
                        }
                    }
                    htResponseCodes.Add(command, htResCodValDesc);
                }
            }
            catch (XmlException ex)
            {
                DebugTrace.LogError("Record Manager InSide LoadXML-->", ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException nex)
            {
                DebugTrace.LogError("Record Manager InSide LoadXML-->", nex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + nex.Message + nex.StackTrace);
            }
        }

        public string GetDescription(int commandNumber, int responseCode)
        {
            // For example, command 12 becomes the key "12". An unknown command returns null from
            // the Hashtable indexer instead of throwing.
            Hashtable htChildResCodeHashTable = (Hashtable)htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];
            if (htChildResCodeHashTable == null || !htChildResCodeHashTable.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
            {
                // Unknown command/code pairs fall back to the generic table stored under command
                // "1000".
                htChildResCodeHashTable = (Hashtable)htResponseCodes["1000"];
                if (htChildResCodeHashTable == null)
                    return string.Empty;
            }
            // The fallback table may also lack the code, so it is checked again here.
            if (htChildResCodeHashTable.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
            {
                string keyToSearch = htChildResCodeHashTable[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();
                // The XML Description is a resource key, not display text.
                return objAlwaysView.LoadResString(keyToSearch);
            }
            return string.Empty;
        }
    }
}

/*
 * A user control that shows diagnosis entries as a checkbox tree and reads and writes which of
 * them are masked. PrepareConfigTree builds a root node, five category nodes and one leaf per
 * entry in DiagHelper.HtActiveDiagData, tagging each leaf with its configuration bit.
 * ReadMaskConfig reads the device mask through DTMHelper and checks the leaves whose bits are set.
 * WriteConfiguration packs the checked leaves back into bytes and writes them. SetAlwaysView must
 * be set before anything else, and InitializeConfig must run before ReadMaskConfig, because
 * ReadMaskConfig looks up leaves through the category fields that InitializeConfig fills.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Telerik.WinControls.Commands;
using Telerik.WinControls.UI;
using Severity = DRAVEVIO.DTM500.Library.Severity;
using System.Collections.Generic;


namespace AWT210DTM
{
    /// <summary>
    /// The diagnosis masking configuration for the DTM
    /// </summary>
    internal sealed partial class DiagnosisMasking : UserControl, IContextHelp
    {
        #region Private Declarations

        private const int NO_ICON_INDEX = -1;
        private const int MODIFIED_ICON_INDEX = 1;

        /// <summary>
        /// Supplies every resource string and starts the write sequence, so it must be assigned
        /// through SetAlwaysView before the tree is built, read, written or relabelled.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Receives one byte per element of the device value; BitConverter then reads all eight
        /// bytes in machine byte order, which on little-endian hosts puts element 0 in the lowest
        /// eight bits.
        /// </summary>
        private readonly byte[] _bytarrDiagConfigbytes = new byte[8];
        /// <summary>
        /// Set only while code changes a checkbox, so RadDiagConfigNodeCheckedChanged can ignore
        /// that change and leave the leaf's icon as it is.
        /// </summary>
        private bool _blnRecursion;
        /// <summary>
        /// One find command is reused for every lookup; the search text is passed to each call
        /// separately.
        /// </summary>
        private readonly FindByTextCommand _findCmd = new FindByTextCommand();
        private string _strDeviceHealth = string.Empty;
        /// <summary>
        /// Category nodes stay null until PrepareConfigTree creates them, and ClearAllNodes leaves
        /// them pointing at detached nodes until the next rebuild.
        /// </summary>
        private RadTreeNode _radCategory1;
        private RadTreeNode _radCategory2;
        private RadTreeNode _radCategory3;
        private RadTreeNode _radCategory4;
        private RadTreeNode _radCategory5;
        private RadTreeNode _radRootNode;
       
        #endregion Private Declarations

        #region Constructor

        /// <summary>
        /// Constuctor
        /// </summary>
        public DiagnosisMasking()
        {
            //Inizialize components
            InitializeComponent();
        }

        #endregion Constructor

        #region Prooperties

        /// <summary>
        /// Property to map the contexthelp id
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1064;
            }
        }

        #endregion Prooperties
                /// <summary>
        /// Check the masked diagnosis nodes
        /// </summary>
        /// <param name="category">Diagnostic category</param>
        /// <param name="configData">Selected config data</param>
        private void CheckMaskedNode(RadTreeNode category, Hashtable configData)
        {
            // The search uses the localized name because PrepareConfigTree set each leaf's text
            // with the same LoadResString call.
            var strName = _objAlwaysView.LoadResString((string)configData["Name"]);
            // The -1 held in NO_ICON_INDEX is passed as the level argument, and only the first
            // match is used, so if two leaves in a category share a name only the first one gets
            // checked.
            List<object> lstNodes = RadTreeView.ExecuteBatchCommand(category.Nodes, NO_ICON_INDEX, 
                _findCmd, new object[] { strName });
            if (lstNodes.Count > 0)
            {
                var radTreeNode = (RadTreeNode) lstNodes[0];
                // The flag is raised around the assignment so the checked-changed handler returns
                // early and a value read from the device is not marked as a user change.
                _blnRecursion = true;
                radTreeNode.Checked = true;
                _blnRecursion = false;

            }
        }

        /// <summary>
        /// Reads configuration for devices
        /// </summary>
        internal void ReadMaskConfig()
        {
            // Reads the stored mask as an int array; Convert.ToByte below throws OverflowException
            // for any element outside 0 to 255.
            var value = (int[]) DTMHelper.GetObjectValue(
                "Mapper_diagnosisMasking", default(DataTypeId), true);
            var htSensorConfigData = new Hashtable();
            
            // Elements are copied by index, so value may hold at most the eight bytes the buffer
            // has room for.
            for (int i = 0; i < value.Length; i++)
            {
                _bytarrDiagConfigbytes[i] = Convert.ToByte(value[i]);
            }
            // Worked example: value {5, 1} gives bytes 05 01, so device is 0x0105 and bits 0, 2
            // and 8 are set.
            ulong device = BitConverter.ToUInt64(_bytarrDiagConfigbytes, 0);
            
            // The loop runs to BIT_COUNT inclusive, so it visits BIT_COUNT + 1 positions; the key
            // i is the status bit, the entry's configuration bit is the mask bit, as written.
            for (var i = 0; i <= DiagConstants.BIT_COUNT; i++)
            {
                if (DiagHelper.HtActiveDiagData.ContainsKey(i))
                {
                    htSensorConfigData = (Hashtable)DiagHelper.HtActiveDiagData[i];
                    // An entry is used only if it is non-empty, has a ConfigurationBit stored as a
                    // boxed int, and its bit is set in device; with device 0x0105, bits 0, 2 and 8
                    // pass and bit 1 does not.
                    if (htSensorConfigData.Count != 0 
                        && htSensorConfigData.ContainsKey("ConfigurationBit")
                        && (device & (1UL << (int)htSensorConfigData["ConfigurationBit"])) != 0)
                    {
                        var strCategory = _objAlwaysView.LoadResString(htSensorConfigData["Category"].ToString());
                 
                        // The localized category text is upper-cased and compared with these
                        // English words; an entry whose text matches none of them is silently
                        // skipped.
                        switch (strCategory.ToUpper())
                        {
                            case "SENSOR":
                                CheckMaskedNode(_radCategory1, htSensorConfigData);
                                break;
                        
                            case "ELECTRONICS":
                                CheckMaskedNode(_radCategory2, htSensorConfigData);
                                break;
                       
                            case "OPERATING CONDITIONS":
                                CheckMaskedNode(_radCategory3, htSensorConfigData);
                                break;

                            case "INSTALLATION":
                                CheckMaskedNode(_radCategory4, htSensorConfigData);
                                break;

                            case "PROCESS":
                                CheckMaskedNode(_radCategory5, htSensorConfigData);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the object of AlawysView.cs
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// Updates UI with corresponding resource strings
        /// </summary>
        internal void UpdateDisplay()
        {
            // Treats the designer text as a resource key and replaces it with its localized
            // string, so a second call would look up the already localized text.
            gbConfig.Text = _objAlwaysView.LoadResString(gbConfig.Text);
        }

        /// <summary>
        /// Initializes sensor configuration tree whenre user will
        /// be shown the complete list of device configurations.
        /// </summary>
        internal void InitializeConfig()
        {
            PrepareConfigTree(DiagHelper.HtActiveDiagData);
        }

        /// <summary>
        /// Prepares the sensor configuration tree when user will 
        /// be shown the complete list of device configurations
        /// </summary>
        /// <param name="configdata">Config data hashtable to prepare</param>
        private void PrepareConfigTree(Hashtable configdata)
        {
            try
            {
                // BeginUpdate holds back repainting while the nodes are added; the finally block
                // ends it.
                radConfigDiagnosisTree.BeginUpdate();

                _strDeviceHealth = "DTM_HEALTH";
                
                // Nothing here removes earlier nodes, so a second call adds another root, while
                // WriteConfiguration reads only Nodes[0].
                _radRootNode = new RadTreeNode(_objAlwaysView.LoadResString(_strDeviceHealth), NO_ICON_INDEX, NO_ICON_INDEX);
                radConfigDiagnosisTree.Nodes.Add(_radRootNode);
               
                _radCategory1 = new RadTreeNode(_objAlwaysView.LoadResString("DTM_DIAG_SENSOR_ACT"), NO_ICON_INDEX, NO_ICON_INDEX);
                _radRootNode.Nodes.Add(_radCategory1);
                
                _radCategory2 = new RadTreeNode(_objAlwaysView.LoadResString("DTM_DIAG_ELECTRONICS"), NO_ICON_INDEX, NO_ICON_INDEX);
                _radRootNode.Nodes.Add(_radCategory2);
              
                _radCategory3 = new RadTreeNode(_objAlwaysView.LoadResString("DTM_DIAG_OPER_COND"), NO_ICON_INDEX, NO_ICON_INDEX);
                _radRootNode.Nodes.Add(_radCategory3);
                
                _radCategory4 = new RadTreeNode(_objAlwaysView.LoadResString("DTM_DIAG_INSTAL_STARTUP"), NO_ICON_INDEX, NO_ICON_INDEX);
                _radRootNode.Nodes.Add(_radCategory4);
                
                _radCategory5 = new RadTreeNode(_objAlwaysView.LoadResString("DTM_DIAG_PROCESS"), NO_ICON_INDEX, NO_ICON_INDEX);
                _radRootNode.Nodes.Add(_radCategory5);
                
                // Keys 0 to 47 are visited, matching the 48 bits (six bytes) that
                // WriteConfiguration packs.
                for (var i = 0; i <= 47; i++)
                {
                    if (configdata.ContainsKey(i))
                    {
                        var htSensorConfig = (Hashtable)configdata[i];
                        if (htSensorConfig.ContainsKey("ConfigurationBit"))
                        {
                            var strName = _objAlwaysView.LoadResString(htSensorConfig["Name"].ToString());
                            // The unboxing cast requires ConfigurationBit to be stored as an int;
                            // the leaf keeps it in Tag, which the handler and WriteConfiguration
                            // rely on to tell leaves from category nodes.
                            var configBit = (int)htSensorConfig["ConfigurationBit"];
                            RadTreeNode radItemNode;
                            var strCategory = _objAlwaysView.LoadResString(htSensorConfig["Category"].ToString());

                            // The category is matched the same way as in ReadMaskConfig, so an
                            // entry whose category text matches none of the cases gets no leaf.
                            switch (strCategory.ToUpper())
                            {
                                case "SENSOR":
                                    radItemNode = new RadTreeNode(strName, NO_ICON_INDEX, NO_ICON_INDEX) { Tag = configBit };
                                    _radCategory1.Nodes.Add(radItemNode);
                                    break;
                                
                                case "ELECTRONICS":
                                    radItemNode = new RadTreeNode(strName, NO_ICON_INDEX, NO_ICON_INDEX) { Tag = configBit };
                                    _radCategory2.Nodes.Add(radItemNode);
                                    break;
                                
                                case "OPERATING CONDITIONS":
                                    radItemNode = new RadTreeNode(strName, NO_ICON_INDEX, NO_ICON_INDEX) { Tag = configBit };
                                    _radCategory3.Nodes.Add(radItemNode);
                                    break;
                                
                                case "INSTALLATION":
                                    radItemNode = new RadTreeNode(strName, NO_ICON_INDEX, NO_ICON_INDEX) { Tag = configBit };
                                    _radCategory4.Nodes.Add(radItemNode);
                                    break;
                                
                                case "PROCESS":
                                    radItemNode = new RadTreeNode(strName, NO_ICON_INDEX, NO_ICON_INDEX) { Tag = configBit };
                                    _radCategory5.Nodes.Add(radItemNode);
                                    break;
                            }
                        }
                    }
                }

                radConfigDiagnosisTree.CheckBoxes = true;
                radConfigDiagnosisTree.ExpandAll();
                _radRootNode.ExpandAll();

            }

            catch (IndexOutOfRangeException indexOutOfRangeExp)
            {
                // Only these two exception types are logged as warnings; any other exception
                // propagates after EndUpdate. A null Name or Category in an entry, or an unset
                // _objAlwaysView, ends here as NullReferenceException.
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(
                    Name, Severity.Warning, indexOutOfRangeExp.Message + indexOutOfRangeExp.StackTrace);
            }

            catch (NullReferenceException nullReferenceExp)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(
                    Name, Severity.Warning, nullReferenceExp.Message + nullReferenceExp.StackTrace);
            }

            finally
            {
                // EndUpdate runs even when an exception is thrown, so the tree leaves update mode.
                radConfigDiagnosisTree.EndUpdate();
            }
        }
        /// <summary>
        /// Handles change of state for deselection of sensor configuration 
        /// </summary>
        /// <param name="sender">source where the event occurred.</param>
        /// <param name="e">RadTreeNodeEventArgs indicates RadTreeNode event information.</param>
        private void RadDiagConfigNodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // Programmatic checks from CheckMaskedNode and the untagged root and category nodes
            // are ignored, so only user changes on leaves change an icon.
            if (_blnRecursion) return;
            if (e.Node.Tag == null) return;

            // The icon flips on every user toggle, so checking and then unchecking a leaf clears
            // the modified mark again.
            if (e.Node.ImageIndex == MODIFIED_ICON_INDEX)
            {
                e.Node.ImageIndex = NO_ICON_INDEX;
                e.Node.SelectedImageIndex = NO_ICON_INDEX;
            }
            else if (e.Node.ImageIndex == NO_ICON_INDEX)
            {
                e.Node.ImageIndex = MODIFIED_ICON_INDEX;
                e.Node.SelectedImageIndex = MODIFIED_ICON_INDEX;
            }
        }
        #region Sensor Configuration

        /// <summary>
        /// Writes the received configuration of show nodes.
        /// </summary>
        internal void WriteConfiguration()
        {
            int subtypeIndex;
            // Six ints carry six bytes, one per group of eight configuration bits 0 to 47.
            int[] intarrSubtype = new int[6];
            foreach (RadTreeNode radCatNode in radConfigDiagnosisTree.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in radCatNode.Nodes)
                {
                    // Every leaf loses its modified icon before the write, whether or not the
                    // write succeeds.
                    childNode.ImageIndex = NO_ICON_INDEX;
                    childNode.SelectedImageIndex = NO_ICON_INDEX;
                    if (childNode.Checked)
                    {
                        // Worked example: a checked leaf with Tag 13 gives arrayIndex 1 and
                        // bitshift 5, so 32 is added to element 1.
                        subtypeIndex = (int)childNode.Tag;
                        int arrayIndex = subtypeIndex / 8;
                        int bitshift = subtypeIndex % 8;
                        // Math.Pow returns a double; Convert.ToInt32 rounds it, which is exact for
                        // shifts 0 to 7.
                        intarrSubtype[arrayIndex] += Convert.ToInt32(Math.Pow(2, bitshift));
                    }
                }

            }
            // Writes six elements, while ReadMaskConfig accepts up to eight; the device sequence
            // starts only when the put returns OK.
            var ecResult = DTMHelper.PutObjectValue("Mapper_diagnosisMasking", intarrSubtype, default(DataTypeId), false);
            if (ecResult == GeneralCodes.OK)
            {
                _objAlwaysView.StartSequence("WriteDiagMasking", true);
            }
        }
        /// <summary>
        /// Clears all nodes in the sensor configuration
        /// </summary>
        internal void ClearAllNodes()
        {
            // Empties the whole tree, including the root, so InitializeConfig can rebuild it from
            // scratch.
            radConfigDiagnosisTree.Nodes.Clear();
        }
        #endregion
    }
}

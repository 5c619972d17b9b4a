/*
 * Keeps pairs of applet items (a tag pair and a descriptor pair) in step, and sets up the menus
 * and private applet items that a device view works with. Each Update method reads two items
 * through the applet item manager, strips NUL characters and surrounding spaces, and writes one
 * value into the other when they differ, shortening and upper-casing it in two of the four
 * directions. Registration helpers add menus, menu-state items and private items, logging each
 * failure through a shared debugger instance. The tag-copy methods look up the
 * "&&private_PM&&TagName" item that RegisterPrivAppletItem registers. HandleAbortSequence aborts
 * the sequence named by MethodHelper.CurrentSequenceName.
 */
using System.Globalization;
using System.Text;
using DRAVEVIO.DTM500.Library;

namespace AWT210SAV
{
    /// <summary>
    /// Lazily created single instance; SequenceManager must be assigned before AbortSeq is called,
    /// since AbortSeq uses it without a null check.
    /// </summary>
    public class HandleAbortSequence
    {
        private static HandleAbortSequence _instance;

        public static IAlwaysView AlwaysView;
        public DTGSequenceManager SequenceManager;

        public static HandleAbortSequence Instance
        {
            get { return _instance ?? (_instance = new HandleAbortSequence()); }
        }

        /// <summary>
        /// Looks up the sequence whose identifier is MethodHelper.CurrentSequenceName and sends it
        /// the Abort action; if no sequence matches, nothing happens.
        /// </summary>
        public void AbortSeq()
        {
            DTGSequence sequence = SequenceManager.GetSequenceByIdentifier(MethodHelper.CurrentSequenceName);
            if (sequence != null) sequence.DOAction(Sequence.Abort);
        }
    }

    public static class MethodHelper
    {
        /// <summary>
        /// Passed as the component name in this class's debug messages.
        /// </summary>
        private const string ComponentName = "MethodHelper";
        private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        public static IAlwaysView AlwaysView;
        /// <summary>
        /// AbortSeq uses this name to find the sequence to abort.
        /// </summary>
        public static string CurrentSequenceName;

        /// <summary>
        /// Runs only while bit value 8 of lStateInfo is clear, and copies "hart_tag" into
        /// "&amp;&amp;private_PM&amp;&amp;TagName" unchanged (no shortening or upper-casing).
        /// </summary>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("hart_tag").ItemHandle, dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, objCurrentCulture, clsAppletItemManager);
        }

        /// <summary>
        /// Reverse of UpdateSVDTag: copies "&amp;&amp;private_PM&amp;&amp;TagName" into "hart_tag",
        /// cut to 8 characters and upper-cased, only while bit value 8 of lStateInfo is clear.
        /// </summary>
        public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, dtgItems.GetItemByName("hart_tag").ItemHandle, true, true, objCurrentCulture, clsAppletItemManager);
        }

        /// <summary>
        /// Copies "&amp;&amp;private_PM&amp;&amp;Descriptor" into "Hart_descriptor", cut to 16
        /// characters and upper-cased, only while bit value 8 of lStateInfo is clear.
        /// </summary>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, dtgItems.GetItemByName("Hart_descriptor").ItemHandle, true, false, objCurrentCulture, clsAppletItemManager);
        }

        /// <summary>
        /// Copies "Hart_descriptor" into "&amp;&amp;private_PM&amp;&amp;Descriptor" unchanged, only
        /// while bit value 8 of lStateInfo is clear.
        /// </summary>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("Hart_descriptor").ItemHandle, dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, objCurrentCulture, clsAppletItemManager);
        }

        /// <summary>
        /// Data flows from iResult to iSource: the value read from iResult is what gets written
        /// into iSource. bSync turns on ChopString, and bTag picks its limit of 8 rather than 16
        /// characters.
        /// </summary>
        private static void CopyStringsBetweenAppletItems(int iResult, int iSource, bool bSync, bool bTag, CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
        {
            try
            {
                string strData = string.Empty;
                string strResult = string.Empty;
                string strSource = string.Empty;

                // strData is reused for both reads; an empty read leaves the matching local as
                // string.Empty.
                objAppletItemManager.fncGetAsString(iSource, ref strData, false);
                if (!string.IsNullOrEmpty(strData)) strSource = StripASCIIZeros(strData);

                objAppletItemManager.fncGetAsString(iResult, ref strData, false);
                if (!string.IsNullOrEmpty(strData)) strResult = StripASCIIZeros(strData);

                // The comparison uses the values before shortening, so TagName "abcdefghij"
                // against hart_tag "ABCDEFGH" counts as different and "ABCDEFGH" is written again.
                if (strResult.Trim() != strSource.Trim())
                {
                    if (bSync)
                        strResult = ChopString(strResult, bTag, objCurrentCulture);

                    // The put's result code is logged at high severity whether or not the write
                    // succeeded.
                    GeneralCodes gc = objAppletItemManager.fncPutValueAsString(iSource, strResult);
                    _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "In CopyStringsBetweenAppletItems: " + gc);
                }
            }
            catch (System.NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception Trace: " + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Drops every character whose ASCII-encoded byte is zero, then trims spaces at both ends.
        /// For example, "TAG1\0\0" gives "TAG1", and an empty or null input gives string.Empty.
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                string strResult = string.Empty;
                StringBuilder addedDescription = new StringBuilder(strResult);

                if (!string.IsNullOrEmpty(strData))
                {
                    char[] charArray = strData.ToCharArray();
                    // Non-ASCII characters encode to a nonzero replacement byte, so only NUL
                    // characters map to zero and are removed. The original char, not the byte, is
                    // appended.
                    byte[] byteArray = Encoding.ASCII.GetBytes(strData);
                    // Both arrays are indexed with the same counter, relying on one byte per char;
                    // if the lengths differ, the IndexOutOfRangeException handler below returns
                    // "".
                    for (int iLoop = 0; iLoop < charArray.Length; iLoop++)
                    {
                        if (byteArray[iLoop] != (byte) 0)
                            addedDescription.Append(charArray[iLoop]);
                    }

                    // Concatenating with string.Empty turns the StringBuilder into a string.
                    strResult = addedDescription + string.Empty;
                    strResult = strResult.TrimStart().TrimEnd();
                }
                return strResult;
            }
            catch (System.NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception in StripZeros: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (System.IndexOutOfRangeException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception in StripZeros: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Substring throws ArgumentOutOfRangeException when the string is shorter than the limit,
        /// and the handler then upper-cases the whole string. With bTag, "tagname123" gives
        /// "TAGNAME1" and "abc" gives "ABC". Without bTag, the limit is 16.
        /// </summary>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
        {
            if (bTag)
            {
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            return strBase;
        }

        /// <summary>
        /// Validates one item by writing its current value back through PutItemValue. A non-OK code
        /// makes the method return false and fills statusInfo[intCount], so the array must have an
        /// element at that index. An item name that is not found returns true without any check.
        /// </summary>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount, ref StatusInformation[] statusInfo)
        {
            bool bRetVal = true;

            DTGSVItem objSVDItem = dtgItems.GetItemByName(strSVDObjectName);

            if (objSVDItem != null)
            {
                object value;
                value = dtgItems.GetItemCurrentValue(objSVDItem);
                GeneralCodes generalCodes = dtgItems.PutItemValue(strSVDObjectName, value);

                if (generalCodes != GeneralCodes.OK)
                {
                    bRetVal = false;
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Equal only when both arrays are non-null, have the same length and hold the same values
        /// in order: {1,2} against {1,2} is true and {1,2} against {1,3} is false. Two null arrays
        /// return false.
        /// </summary>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            if (arrBase == null && arrCmp == null)
                return false;
            if (((arrBase != null)) && (arrCmp.Length != arrBase.Length))
                return false;

            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (((arrBase != null)) && (arrCmp[i] != arrBase[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the menus by name with their menu type, then registers this view at five EasySetup
        /// menu-state items.
        /// </summary>
        public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("start RegisterMenus alwaysview", Severity.High, "!");

            objMenuManager.AddMenu("Connect", MenuType.Connect);
            objMenuManager.AddMenu("Disconnect", MenuType.NonVisual);
            objMenuManager.AddMenu("Identification", MenuType.Visual);
            objMenuManager.AddMenu("MainOperation", MenuType.Visual);
            objMenuManager.AddMenu("About", MenuType.Visual);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.Visual);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.Visual);
            objMenuManager.AddMenu("Print", MenuType.Visual);
            objMenuManager.AddMenu("Parameterize", MenuType.Visual);
            objMenuManager.AddMenu("Calibration", MenuType.NonVisual);
            objMenuManager.AddMenu("Access", MenuType.NonVisual);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.NonVisual);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.NonVisual);
            objMenuManager.AddMenu("SaveToDevice", MenuType.NonVisual);
            objMenuManager.AddMenu("EasySetUp", MenuType.NonVisual);
            objMenuManager.AddMenu("Diagnostics", MenuType.NonVisual);
            objMenuManager.AddMenu("Operate", MenuType.NonVisual);
            objMenuManager.AddMenu("Simulation", MenuType.NonVisual);
            objMenuManager.AddMenu("EasySetUp", MenuType.Visual);

            // Reused as the out handle for each of the five registrations below.
            int iAppletItemHandle = 0;

            GeneralCodes objRetVal = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupDeviceType", false, dtgItems.ViewHandle, ref iAppletItemHandle, 0, 0);
            // Each put is guarded by its own OK check, so a failed registration never writes 2
            // into the handle left over from the previous item.
            if (objRetVal == GeneralCodes.OK) dtgItems.AppletItemManager.fncPutUIntValue(iAppletItemHandle, 2);

            objRetVal = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupEC", false, dtgItems.ViewHandle, ref iAppletItemHandle, 0, 0);
            if (objRetVal == GeneralCodes.OK) dtgItems.AppletItemManager.fncPutUIntValue(iAppletItemHandle, 2);

            objRetVal = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetuppH", false, dtgItems.ViewHandle, ref iAppletItemHandle, 0, 0);
            if (objRetVal == GeneralCodes.OK) dtgItems.AppletItemManager.fncPutUIntValue(iAppletItemHandle, 2);

            objRetVal = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupTC", false, dtgItems.ViewHandle, ref iAppletItemHandle, 0, 0);
            if (objRetVal == GeneralCodes.OK) dtgItems.AppletItemManager.fncPutUIntValue(iAppletItemHandle, 2);

            objRetVal = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupTE", false, dtgItems.ViewHandle, ref iAppletItemHandle, 0, 0);
            if (objRetVal == GeneralCodes.OK) dtgItems.AppletItemManager.fncPutUIntValue(iAppletItemHandle, 2);
        }

        /// <summary>
        /// Registers eight private and menu-state items, continuing after any failure. Only
        /// failures for Connect, OperationState, CountryCode, UserLevel and TagName make the result
        /// false. Failures for Menu_State Connect, CommunicationActive and PRINT_FILE are only
        /// logged.
        /// </summary>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("start RegisterPRIV_AppletItem alwaysview", Severity.High, "!");

            bool retVal = true;

            if (dtgItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register private applet item connect");
                retVal = false;
            }
          
            if (dtgItems.Register(DataTypeId.Integer, "&&private&&OperationState", false, DTGSVItemType.Parameter) == null)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register private applet item Operation State");
                retVal = false;
            }
            if (null == dtgItems.Register(DataTypeId.Integer, "&&Menu_State&&Connect", false, DTGSVItemType.Parameter))
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register private applet item MenuStateConnect");
            
            if (null == dtgItems.Register(DataTypeId.Integer, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter)) 
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register &&private&&CommunicationActive");

            if (dtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.Parameter) == null) 
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register private applet item PrintFile");

            if (dtgItems.Register(DataTypeId.Integer, "&&private&&CountryCode", false, DTGSVItemType.Parameter) == null)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register private applet item country code");
                retVal = false;
            }
            if (null == dtgItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                retVal = false;
            }
            // This is the item the tag-copy methods above look up by name.
            if (null == dtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false, DTGSVItemType.Parameter))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.High, "Failed to Register Tag name for Frame");
                retVal = false;
            }
            _objDebugger.DTGDebugMessage("END RegisterPRIV_AppletItem alwaysview", Severity.High, "!");
            return retVal;
        }

        /// <summary>
        /// Reads the "&amp;&amp;private&amp;&amp;Connect" item, converts it to a short with the
        /// given culture's number format, casts it to ConnectState and lets the menu manager enable
        /// or disable menus for that state. A null value converts to 0. A value outside the short
        /// range throws OverflowException to the caller.
        /// </summary>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems, CultureInfo objCurrentCulture)
        {
            ConnectState objConnectionState = (ConnectState) System.Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
            objMenuManager.EnableDisableMenus(objConnectionState);
        }
    }
}

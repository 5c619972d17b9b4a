// Stand-in for the DTM500 framework library: interfaces between the framework and a DTM (not the real library).
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IView
    {
        ViewResult Show();

        ViewResult Hide();

        ViewResult Destroy();

        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);

        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    public interface IResource
    {
        string GetTextFromResource(string id);

        Icon GetIconFromResource(string id);

        Image GetImageFromResource(string id);

        bool IsLaunchedfromMDI { set; }

        void PerformAuditTrailVariableEvent(string p, string from, string to);

        void UpdateParameterDataState(string objectName, DataState state);

        void IsLaunchedFromEasySetUp();

        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string name, out int handle);

        GeneralCodes fncGetAsString(int handle, ref string value, bool shadow = false);

        GeneralCodes fncGetUIntValue(int handle, ref double value);

        GeneralCodes fncPutOctetsValue(int handle, ref int[] value);

        GeneralCodes fncPutStringValue(int handle, string value);

        GeneralCodes fncPutValueAsString(int handle, string value);

        GeneralCodes fncPutUIntValue(int handle, uint value);

        GeneralCodes fncRegisterView(IView view);

        GeneralCodes fncUnRegisterView(IView view);

        GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int itemHandle, short cycle, short userLong);

        GeneralCodes fncStartFormbyRef(ref IView view, string formName);

        ISequence GetISequenceInstance { get; }
    }

    public interface ISequence
    {
        RecSeqStatus GetAllRecordsOfSequence(string name, out List<string> records);

        RecSeqStatus RemoveRecordsOfSequence(string name, List<string> records);

        RecSeqStatus AddRecordsToSequence(string name, List<string> records, SequenceType type);
    }

    public interface IRegUnregister
    {
        void Register(IAppletItemManager mgr, IResource parentResource);

        void UnRegister();

        void CommitParameterChange();
    }

    public interface IDTMStartAlwaysCallback
    {
    }

    public interface IFDTManagerCallback
    {
        IAppletItemManager FetchAppletItemmanager();

        IDTMStartAlwaysCallback FetchStartAlwaysView();

        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);

        bool NormalSequenceRequest(string invokeId, string sequenceName);

        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { get; set; }

        string GetInstallationRoot { get; }

        CultureInfo GetOSCultureInfo { get; }

        void DTGErrorMsg(string component, SeverityLevel level, string message);

        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFilePath = "", long helpId = 0);

        InputBoxResult DTGInputDlg(string prompt, string title, string defaultText, bool password, string okText, string cancelText);
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control parent, int countryCode, string helpFile);
    }

    public interface IResourceServer
    {
        void SetCulture(string culture);

        Icon GetIcon(string id);
    }

    /// <summary>Communication channel to the device; the generic DTM sends every record through it.</summary>
    public interface IDeviceChannel
    {
        bool Connect();

        void Disconnect();

        /// <summary>Returns {responseCode, deviceStatus}. The device fills the read item names of
        /// <paramref name="reply"/> (given as keys with null values) that it knows.</summary>
        int[] Transact(int command, IDictionary<string, object> request, IDictionary<string, object> reply);
    }
}

// Stand-in for the DTM500 framework library: the generic DTM that hosts a device's DTM (not the real library).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The generic DTM: knows nothing of the device; everything comes from the data folder
    /// (DtmDescription.xml, Items.xml, Records.xml, Sequences.xml, Resources.xml). It creates the
    /// item store and the start-always view, opens the functions (menus) and talks to the device
    /// through <see cref="IDeviceChannel"/>. Everything runs synchronously on the caller's thread.
    /// </summary>
    public class GenericDtm : IDtm, IFDTManagerCallback
    {
        private const string ComponentName = "GenericDtm";
        private const string UserLevelItem = "&&private&&UserLevel";
        private const string PrintFileItem = "&&private&&PRINT_FILE";
        private const string FdtOperationItem = "&&private_FDT&&FDT_Operation";
        private const string FdtViewNameItem = "&&private_FDT&&ActiveX_Viewname";

        private readonly AppletItemManager _store;
        private readonly Dictionary<string, string> _functionClasses = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, XmlNode> _wizards = new Dictionary<string, XmlNode>(StringComparer.Ordinal);
        private readonly Dictionary<string, IDtmActiveXControl> _openFunctions = new Dictionary<string, IDtmActiveXControl>();
        private readonly Dictionary<string, string> _uploads = new Dictionary<string, string>(StringComparer.Ordinal);
        private string _uploadItem = string.Empty;
        private readonly IDTMStartAlwaysCallback _startAlwaysView;
        private readonly string _printFile = Path.Combine(Path.GetTempPath(), "DtmPrint_" + Guid.NewGuid().ToString("N") + ".txt");
        private SV4USER _userLevel = SV4USER.Operator;

        public GenericDtm(string dataFolder, IDeviceChannel device)
        {
            DataFolder = Path.GetFullPath(string.IsNullOrEmpty(dataFolder) ? "." : dataFolder);
            HelpFileName = string.Empty;
            string startAlwaysView = ReadDescription();

            _store = new AppletItemManager(DataFolder, device);
            _store.Owner = this;
            _store.SetValue(AppletItemManager.ConnectItem, (int)ConnectState.Disconnected);
            _store.SetValue(UserLevelItem, (int)_userLevel);
            _store.SetValue("&&private_Fdt&&Locked", false);
            _store.SetValue("&&private&&CountryCode", 1033);

            object view = CreateInstance(startAlwaysView);
            _startAlwaysView = view as IDTMStartAlwaysCallback;
            IView startView = view as IView;
            if (startView != null)
            {
                _store.fncRegisterView(startView);
            }
            else
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "No start-always view created from '" + startAlwaysView + "'");
            }
            // The frame's print function: a view that registers the print file item gets the document to print.
            _store.ViewRegistered += (registered, viewHandle) =>
            {
                if (_store.IsRegistered(PrintFileItem, viewHandle))
                {
                    WritePrintFile();
                }
            };
            _store.ItemChanged += OnItemChanged;
        }

        /// <summary>Raised with the invoke id when a function asks to be closed (CloseActivex).</summary>
        public event EventHandler<string> CloseRequested;

        /// <summary>Raised with the function (menu id) whose control a view asked the frame to open
        /// (IFdtActiveX::OpenActiveXControlRequest in the private FDT items).</summary>
        public event EventHandler<string> OpenRequested;

        public string DataFolder { get; private set; }

        /// <summary>The DTM's name and version (attributes Name and Version of DtmDescription.xml).</summary>
        public string Name { get; private set; }

        public string Version { get; private set; }

        /// <summary>Help file of DtmDescription.xml (attribute HelpFile), relative to Dlg.GetInstallationRoot.</summary>
        public string HelpFileName { get; private set; }

        /// <summary>The device type the DTM serves (DtmDescription.xml, DeviceType Name); empty when not given.</summary>
        public string DeviceName { get; private set; }

        /// <summary>The menus the DTM added through DTGMenuManager.AddMenu, in order, each once.</summary>
        public IEnumerable<string> Functions
        {
            get { return _store.Menus.ConvertAll(menu => menu.Identifier); }
        }

        /// <summary>The frame's user level, kept in &&private&&UserLevel (default Operator).</summary>
        public SV4USER UserLevel
        {
            get
            {
                return _userLevel;
            }
            set
            {
                _userLevel = value;
                _store.SetValue(UserLevelItem, (int)value);
            }
        }

        /// <summary>Connect is enabled only while disconnected, Disconnect only while connected
        /// (state of the last EnableDisableMenus), every other function always.</summary>
        public bool IsFunctionEnabled(string menuId)
        {
            bool connected = _store.MenuConnectState == ConnectState.Connected;
            if (menuId == "Connect")
            {
                return !connected;
            }
            if (menuId == "Disconnect")
            {
                return connected;
            }
            return true;
        }

        /// <summary>Connects the device, sets &&private&&Connect to Connected and runs the sequence
        /// "Connect" when Sequences.xml defines one.</summary>
        public bool Connect()
        {
            IDeviceChannel device = _store.Device;
            if (device == null || !device.Connect())
            {
                DebugTrace.LogError(ComponentName, Severity.Warning, "Device connection failed");
                return false;
            }
            _store.SetValue(AppletItemManager.ConnectItem, (int)ConnectState.Connected);
            GeneralCodes result = RunIfDefined("Connect");
            if (result != GeneralCodes.OK)
            {
                DebugTrace.LogError(ComponentName, Severity.Warning, "Sequence Connect: " + result);
            }
            return true;
        }

        /// <summary>One cycle of the cyclic item reads (items registered with a cycle time): the frame calls
        /// it on a timer. Returns the number of records sent (0 while disconnected or a sequence runs).</summary>
        public int ReadCyclicItems()
        {
            return _store.ReadCyclicItems();
        }

        public void Disconnect()
        {
            _store.Device?.Disconnect();
            _store.SetValue(AppletItemManager.ConnectItem, (int)ConnectState.Disconnected);
        }

        /// <summary>Creates the class that DtmDescription.xml maps to <paramref name="menuId"/> and
        /// calls its IDtmActiveXControl.Init. Null when there is none or Init fails.</summary>
        public Control OpenFunction(string menuId, out string invokeId)
        {
            invokeId = Guid.NewGuid().ToString();
            string className = typeof(EasySetupWizard).FullName;
            XmlNode wizard = null;
            if (menuId == null || (!_wizards.TryGetValue(menuId, out wizard) && !_functionClasses.TryGetValue(menuId, out className)))
            {
                DebugTrace.LogError(ComponentName, Severity.Warning, "No class for function " + menuId);
                return null;
            }
            object instance = wizard != null ? new EasySetupWizard(wizard) : CreateInstance(className);
            Control control = instance as Control;
            IDtmActiveXControl activeX = instance as IDtmActiveXControl;
            if (control == null || activeX == null)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, className + " is not a control with IDtmActiveXControl");
                (instance as IDisposable)?.Dispose();
                return null;
            }
            _openFunctions[invokeId] = activeX;
            // An FDT frame activates the control, creating its window, before it calls Init.
            control.CreateControl();
            bool initialised;
            try
            {
                initialised = activeX.Init(invokeId, menuId, this);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, className + ".Init failed: " + ex);
                initialised = false;
            }
            if (!initialised)
            {
                _openFunctions.Remove(invokeId);
                control.Dispose();
                return null;
            }
            return control;
        }

        /// <summary>Releases the function (PrepareToRelease) and raises CloseRequested.</summary>
        public void CloseActivex(string invokeId)
        {
            IDtmActiveXControl activeX;
            if (invokeId == null || !_openFunctions.TryGetValue(invokeId, out activeX))
            {
                return;
            }
            _openFunctions.Remove(invokeId);
            try
            {
                activeX.PrepareToRelease();
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "PrepareToRelease failed: " + ex);
            }
            EventHandler<string> handler = CloseRequested;
            if (handler != null)
            {
                handler(this, invokeId);
            }
        }

        #region IFDTManagerCallback

        public IAppletItemManager FetchAppletItemmanager()
        {
            return _store;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return _startAlwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return true;
        }

        public bool NormalSequenceRequest(string invokeId, string sequenceName)
        {
            return _store.RunSequence(sequenceName) == GeneralCodes.OK;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            DebugTrace.LogError(ComponentName, Severity.Information, "Audit trail: " + parameterName + " '" + changedFrom + "' -> '" + changedTo + "'");
        }

        #endregion

        /// <summary>Failed when not connected; else reads the item of DtmDescription.xml (LoadFromDevice) from
        /// the device and runs the upload sequence named for its value, or else the sequence "LoadFromDevice"
        /// when Sequences.xml defines one; OK when there is none.</summary>
        internal GeneralCodes LoadFromDevice()
        {
            if (!_store.IsConnected)
            {
                return GeneralCodes.Failed;
            }
            DTGRecord board = _store.Records.Find(record => record.WriteItems.Count == 0 && record.ReadItems.Contains(_uploadItem));
            if (board != null && !board.Send())
            {
                return GeneralCodes.Failed;
            }
            string sequence;
            if (!_uploads.TryGetValue(ItemValues.ToText(_store.GetValue(_uploadItem)), out sequence))
            {
                sequence = "LoadFromDevice";
            }
            return RunIfDefined(sequence);
        }

        /// <summary>An open-control request names a control class; the frame gets the function that opens it.
        /// The request is consumed (the operation item is emptied), so the same request can follow.</summary>
        private void OnItemChanged(string name)
        {
            if (name != FdtOperationItem || Convert.ToString(_store.GetValue(name)) != "IFdtActiveX::OpenActiveXControlRequest")
            {
                return;
            }
            _store.SetValue(FdtOperationItem, string.Empty);
            string viewName = Convert.ToString(_store.GetValue(FdtViewNameItem)) + ",";
            foreach (KeyValuePair<string, string> function in _functionClasses)
            {
                if (function.Value.StartsWith(viewName, StringComparison.Ordinal))
                {
                    OpenRequested?.Invoke(this, function.Key);
                    return;
                }
            }
            DebugTrace.LogError(ComponentName, Severity.Warning, "No function opens " + viewName.TrimEnd(','));
        }

        /// <summary>Writes the device's parameters (the items of Items.xml that a record reads) with their value
        /// and unit as the controls show them into a print file and names the file in &&private&&PRINT_FILE.</summary>
        private void WritePrintFile()
        {
            ResourceServer texts = new ResourceServer();
            StringBuilder document = new StringBuilder();
            foreach (ItemDefinition definition in DataFiles.LoadItems(DataFolder).Values)
            {
                if (!_store.Records.Exists(record => record.ReadItems.Contains(definition.Name)))
                {
                    continue;
                }
                string value = ValueText.Format(_store.GetValue(definition.Name), definition, -1, texts.GetString);
                document.AppendLine(definition.Name + "\t" + value + "\t" + texts.GetString(definition.Unit));
            }
            File.WriteAllText(_printFile, document.ToString());
            _store.SetValue(PrintFileItem, _printFile);
        }

        /// <summary>Runs the sequence when Sequences.xml defines it; OK when it does not.</summary>
        private GeneralCodes RunIfDefined(string sequenceName)
        {
            return _store.IsSequenceName(sequenceName) ? _store.RunSequence(sequenceName) : GeneralCodes.OK;
        }

        /// <summary>Reads DtmDescription.xml; returns the start-always view's type name.</summary>
        private string ReadDescription()
        {
            XmlDocument document = DataFiles.Load(DataFolder, "DtmDescription.xml");
            if (document == null || document.DocumentElement == null)
            {
                return string.Empty;
            }
            XmlElement root = document.DocumentElement;
            HelpFileName = DataFiles.Attribute(root, "HelpFile");
            Name = DataFiles.Attribute(root, "Name");
            Version = DataFiles.Attribute(root, "Version");
            XmlNode deviceType = root.SelectSingleNode("DeviceType");
            DeviceName = deviceType == null ? string.Empty : DataFiles.Attribute(deviceType, "Name");
            foreach (XmlNode function in root.SelectNodes("Function"))
            {
                string menu = DataFiles.Attribute(function, "Menu");
                if (menu.Length > 0)
                {
                    _functionClasses[menu] = DataFiles.Attribute(function, "Class");
                }
            }
            foreach (XmlNode wizard in root.SelectNodes("Wizard"))
            {
                _wizards[DataFiles.Attribute(wizard, "Menu")] = wizard;
            }
            foreach (XmlNode upload in root.SelectNodes("LoadFromDevice/Sequence"))
            {
                _uploadItem = DataFiles.Attribute(upload.ParentNode, "Item");
                _uploads[DataFiles.Attribute(upload, "Value")] = DataFiles.Attribute(upload, "Identifier");
            }
            return DataFiles.Attribute(root, "StartAlwaysView");
        }

        /// <summary>Creates "Namespace.Class, Assembly"; the assembly is looked up by the runtime and,
        /// failing that, as a dll next to this library.</summary>
        internal static object CreateInstance(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            try
            {
                Type type = Type.GetType(typeName, false);
                if (type == null)
                {
                    string[] parts = typeName.Split(',');
                    if (parts.Length > 1)
                    {
                        string folder = Path.GetDirectoryName(typeof(GenericDtm).Assembly.Location);
                        string path = Path.Combine(folder ?? ".", parts[1].Trim() + ".dll");
                        if (File.Exists(path))
                        {
                            type = Assembly.LoadFrom(path).GetType(parts[0].Trim(), false);
                        }
                    }
                }
                if (type == null)
                {
                    DebugTrace.LogError(ComponentName, Severity.Error, "Type not found: " + typeName);
                    return null;
                }
                return Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, "Cannot create " + typeName + ": " + ex);
                return null;
            }
        }
    }
}

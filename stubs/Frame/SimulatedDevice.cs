// Stand-in for the real transmitter: a plain simulated HART device answering the generic DTM's records (not a real device).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace AWT210Frame
{
    /// <summary>
    /// A simulated transmitter. It keeps its own item table, started from the data folder's Items.xml start
    /// values, and answers every record's command from it: written items are stored, read items are returned.
    /// A written fixed output value drives the actual output; command 140 restores the factory settings.
    /// </summary>
    public class SimulatedDevice : IDeviceChannel
    {
        /// <summary>HART response code: command executed.</summary>
        public const int CodeSuccess = 0;

        /// <summary>HART response code of the login command: wrong service code.</summary>
        public const int CodeInvalidPassword = 2;

        /// <summary>HART response code: in write-protect mode.</summary>
        public const int CodeWriteProtected = 7;

        /// <summary>Communication error (bit 7 set): no answer while the device is not connected.</summary>
        public const int CodeNoConnection = 132;

        internal const int LoginCommand = 168;

        /// <summary>Device-specific command that restores the factory settings (record ResetToFactory_140).</summary>
        internal const int FactoryResetCommand = 140;

        internal const string FixedOutputItem = "Current_Out_fixedOutputValue";
        internal const string ActualOutputItem = "Current_Out_actualOutputValue";
        internal const string PollAddressItem = "Hart_pollAddr";
        internal const string ServiceCodeItem = "Hart_ServiceCode";
        internal const string AccessLevelItem = "Hart_HartAccessLevel";
        internal const string SoftwareProtectionItem = "ElettronicServices_swWriteProtection";
        internal const string HardwareProtectionItem = "ElettronicServices_hwWriteProtection";

        private readonly object sync = new object();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, object> startValues = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>The loop current before a fixed output value was set; null in normal operation.</summary>
        private object outputBeforeFixed;

        public SimulatedDevice(string dataFolder)
        {
            Password = "0000";
            string file = Path.Combine(dataFolder ?? string.Empty, "Items.xml");
            if (File.Exists(file))
            {
                LoadItems(file);
            }
            else
            {
                Trace.WriteLine("SimulatedDevice: no item file " + file + "; the device starts with an empty item table.");
            }
        }

        /// <summary>The service password the login command (168) expects.</summary>
        public string Password { get; set; }

        /// <summary>
        /// True while writes are refused (hardware or software write protection item set). Setting it sets the
        /// hardware write-protect switch; setting it false also clears the software write protection.
        /// </summary>
        public bool WriteProtected
        {
            get
            {
                lock (sync)
                {
                    return IsWriteProtected(false);
                }
            }

            set
            {
                lock (sync)
                {
                    Store(HardwareProtectionItem, value);
                    if (!value && values.ContainsKey(SoftwareProtectionItem))
                    {
                        Store(SoftwareProtectionItem, false);
                    }
                }
            }
        }

        /// <summary>Response codes the next transactions answer with, one each, before the device works again
        /// (e.g. 32 busy, 16 access restricted, or a communication error of 128 and above).</summary>
        public Queue<int> ForcedResponses { get; } = new Queue<int>();

        /// <summary>True between Connect() and Disconnect().</summary>
        public bool IsConnected { get; private set; }

        public bool Connect()
        {
            IsConnected = true;
            return true;
        }

        public void Disconnect()
        {
            IsConnected = false;
        }

        /// <summary>The device's current value of an item (arrays copied); null when the device does not know it.</summary>
        public object GetValue(string item)
        {
            lock (sync)
            {
                object value;
                return item != null && values.TryGetValue(item, out value) ? CopyOf(value) : null;
            }
        }

        /// <summary>Sets an item of the device, converted to the item's type when Items.xml declares one.</summary>
        public void SetValue(string item, object value)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            lock (sync)
            {
                Store(item, value);
            }
        }

        public int[] Transact(int command, IDictionary<string, object> request, IDictionary<string, object> reply)
        {
            if (!IsConnected)
            {
                return new[] { CodeNoConnection, 0 };
            }

            lock (sync)
            {
                int code = Execute(command, request);
                FillReply(reply);
                return new[] { code, 0 };
            }
        }

        private int Execute(int command, IDictionary<string, object> request)
        {
            if (ForcedResponses.Count > 0)
            {
                return ForcedResponses.Dequeue();
            }

            if (command == LoginCommand)
            {
                return Login(request);
            }

            if (command == FactoryResetCommand)
            {
                return FactoryReset();
            }

            if (request == null || request.Count == 0)
            {
                return CodeSuccess;
            }

            bool onlySoftwareProtection = request.Keys.All(k => k == SoftwareProtectionItem);
            if (IsWriteProtected(onlySoftwareProtection))
            {
                return CodeWriteProtected;
            }

            foreach (KeyValuePair<string, object> written in request)
            {
                Store(written.Key, written.Value);
            }

            if (request.ContainsKey(FixedOutputItem))
            {
                ApplyFixedOutput();
            }

            return CodeSuccess;
        }

        /// <summary>
        /// A fixed output value other than 0 drives the loop current (the actual output reads it); 0 returns to
        /// normal operation with the loop current from before.
        /// </summary>
        private void ApplyFixedOutput()
        {
            object fixedValue;
            values.TryGetValue(FixedOutputItem, out fixedValue);
            object number = Convert(fixedValue, "Float");
            bool isFixed = number is double && (double)number != 0.0;
            if (isFixed)
            {
                if (outputBeforeFixed == null)
                {
                    object actual;
                    values.TryGetValue(ActualOutputItem, out actual);
                    outputBeforeFixed = actual ?? 0.0;
                }

                Store(ActualOutputItem, number);
            }
            else if (outputBeforeFixed != null)
            {
                Store(ActualOutputItem, outputBeforeFixed);
                outputBeforeFixed = null;
            }
        }

        /// <summary>
        /// Factory reset: every item gets its start value again, except the HART poll address and the hardware
        /// write-protect switch. Refused while write protection is on.
        /// </summary>
        private int FactoryReset()
        {
            if (IsWriteProtected(false))
            {
                return CodeWriteProtected;
            }

            foreach (KeyValuePair<string, object> start in startValues)
            {
                if (start.Key != PollAddressItem && start.Key != HardwareProtectionItem)
                {
                    values[start.Key] = CopyOf(start.Value);
                }
            }

            outputBeforeFixed = null;
            return CodeSuccess;
        }

        private int Login(IDictionary<string, object> request)
        {
            object code = null;
            object level = null;
            if (request != null)
            {
                request.TryGetValue(ServiceCodeItem, out code);
                request.TryGetValue(AccessLevelItem, out level);
            }

            if (!string.Equals(ServiceCodeText(code), Password ?? string.Empty, StringComparison.Ordinal))
            {
                return CodeInvalidPassword;
            }

            if (level != null)
            {
                Store(AccessLevelItem, level);
            }

            return CodeSuccess;
        }

        private void FillReply(IDictionary<string, object> reply)
        {
            if (reply == null)
            {
                return;
            }

            foreach (string name in reply.Keys.ToList())
            {
                object value;
                if (values.TryGetValue(name, out value))
                {
                    reply[name] = CopyOf(value);
                }
            }
        }

        /// <summary>Hardware protection always counts; software protection does not block a write of itself.</summary>
        private bool IsWriteProtected(bool ignoreSoftwareProtection)
        {
            return IsSet(HardwareProtectionItem) || (!ignoreSoftwareProtection && IsSet(SoftwareProtectionItem));
        }

        private bool IsSet(string item)
        {
            object value;
            if (!values.TryGetValue(item, out value) || value == null)
            {
                return false;
            }

            object flag = Convert(value, "Boolean");
            return flag is bool && (bool)flag;
        }

        private void Store(string item, object value)
        {
            string type;
            types.TryGetValue(item, out type);
            values[item] = Convert(CopyOf(value), type);
        }

        /// <summary>The service code as text: character codes up to the first zero.</summary>
        internal static string ServiceCodeText(object code)
        {
            if (code == null)
            {
                return string.Empty;
            }

            string text = code as string;
            if (text == null)
            {
                var chars = new List<char>();
                foreach (int c in Octets(code))
                {
                    chars.Add((char)c);
                }

                text = new string(chars.ToArray());
            }

            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        private void LoadItems(string file)
        {
            var document = new XmlDocument();
            document.Load(file);
            XmlNodeList items = document.SelectNodes("/Items/Item");
            foreach (XmlElement item in items)
            {
                string name = item.GetAttribute("Name");
                if (name.Length == 0)
                {
                    continue;
                }

                string type = item.GetAttribute("Type");
                types[name] = type;
                values[name] = item.HasAttribute("Value") ? Convert(item.GetAttribute("Value"), type) : Convert(null, type);
                startValues[name] = CopyOf(values[name]);
            }
        }

        /// <summary>
        /// Converts a value to the item type named in Items.xml (a DataTypeId name), stored as the item store does:
        /// Integer = long, Float = double, Boolean = bool, String = string, ByteArray = int[]. Unknown types keep the value.
        /// </summary>
        internal static object Convert(object value, string type)
        {
            switch ((type ?? string.Empty).ToLowerInvariant())
            {
                case "integer":
                    return ToInteger(value);
                case "float":
                    return ToFloat(value);
                case "boolean":
                    return ToBoolean(value);
                case "string":
                    return ToText(value);
                case "bytearray":
                    return Octets(value);
                default:
                    return value;
            }
        }

        private static object ToInteger(object value)
        {
            if (value == null)
            {
                return 0L;
            }

            if (value is bool)
            {
                return (bool)value ? 1L : 0L;
            }

            double number;
            if (!TryNumber(value, out number) || number <= long.MinValue || number >= long.MaxValue)
            {
                return value;
            }

            long whole;
            string text = value as string;
            if (text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out whole))
            {
                return whole;
            }

            return value is long ? value : System.Convert.ToInt64(number);
        }

        private static string ToText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (value is string)
            {
                return (string)value;
            }

            if (IsOctets(value))
            {
                return string.Join(" ", Octets(value));
            }

            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object ToFloat(object value)
        {
            if (value == null)
            {
                return 0.0;
            }

            if (value is bool)
            {
                return (bool)value ? 1.0 : 0.0;
            }

            double number;
            return TryNumber(value, out number) ? (object)number : value;
        }

        private static object ToBoolean(object value)
        {
            if (value == null)
            {
                return false;
            }

            if (value is bool)
            {
                return value;
            }

            string text = value as string;
            if (text != null)
            {
                bool flag;
                if (bool.TryParse(text.Trim(), out flag))
                {
                    return flag;
                }
            }

            double number;
            return TryNumber(value, out number) ? (object)(number != 0) : value;
        }

        private static bool TryNumber(object value, out double number)
        {
            string text = value as string;
            if (text != null)
            {
                return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            }

            if (value is IConvertible && !(value is char) && !(value is DateTime))
            {
                try
                {
                    number = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (FormatException)
                {
                }
                catch (InvalidCastException)
                {
                }
            }

            number = 0;
            return false;
        }

        private static bool IsOctets(object value)
        {
            return value is IEnumerable && !(value is string);
        }

        /// <summary>A byte array value as int[]: from int[], byte[], any number sequence, or space-separated text.</summary>
        private static int[] Octets(object value)
        {
            if (value == null)
            {
                return new int[0];
            }

            string text = value as string;
            if (text != null)
            {
                var parsed = new List<int>();
                foreach (string part in text.Split(new[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int octet;
                    if (int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out octet))
                    {
                        parsed.Add(octet);
                    }
                }

                return parsed.ToArray();
            }

            var sequence = value as IEnumerable;
            if (sequence == null)
            {
                double number;
                return TryNumber(value, out number) ? new[] { (int)number } : new int[0];
            }

            var octets = new List<int>();
            foreach (object element in sequence)
            {
                double number;
                if (element is char)
                {
                    octets.Add((char)element);
                }
                else if (TryNumber(element, out number))
                {
                    octets.Add((int)number);
                }
            }

            return octets.ToArray();
        }

        private static object CopyOf(object value)
        {
            var array = value as Array;
            return array != null ? array.Clone() : value;
        }
    }
}

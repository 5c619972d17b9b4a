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
    /// The PV unit follows the sensor board the device is given (BoardPvUnits).
    /// A written calibration status starts a small simulated calibration (see SimulatedCalibration).
    /// The diagnosis status it reports holds its active conditions and, while diagnosis simulation is on, the
    /// simulated ones, without the masked ones (see ReportedDiagnosis).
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
        internal const string DiagnosisStatusItem = "Mapper_diagDeviceStatus_7";
        internal const string DiagnosisMaskingItem = "Mapper_diagnosisMasking";
        internal const string DiagnosisSimulationItem = "Mapper_diagnosisSimulation";
        internal const string DiagnosisSimulationStatusItem = "Mapper_diagSimulationStatus";
        internal const string BoardTypeItem = "FrontEndInterface_frontEndBoardType";
        internal const string PvUnitItem = "Mapper_PV_Unit_0";

        /// <summary>HART unit code of the PV each sensor board measures: pH (pH), uS/cm (EC, TE), mS/cm (TC).</summary>
        private static readonly Dictionary<long, long> BoardPvUnits = new Dictionary<long, long> { { 1, 59 }, { 2, 67 }, { 4, 67 }, { 8, 66 } };

        private readonly object sync = new object();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, object> startValues = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>The loop current before a fixed output value was set; null in normal operation.</summary>
        private object outputBeforeFixed;

        public SimulatedDevice(string dataFolder)
        {
            Password = "0000";
            Calibration = new SimulatedCalibration(this);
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
                    Put(HardwareProtectionItem, value);
                    if (!value && values.ContainsKey(SoftwareProtectionItem))
                    {
                        Put(SoftwareProtectionItem, false);
                    }
                }
            }
        }

        /// <summary>Response codes the next transactions answer with, one each, before the device works again
        /// (e.g. 32 busy, 16 access restricted, or a communication error of 128 and above).</summary>
        public Queue<int> ForcedResponses { get; } = new Queue<int>();

        /// <summary>The simulated calibration: the sensor the buffer calibrations measure and how many
        /// status reads a measurement takes.</summary>
        public SimulatedCalibration Calibration { get; }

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
                return item == null ? null : CopyOf(Peek(item));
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
                Put(item, value);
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
                if (code == CodeSuccess)
                {
                    Calibration.Transacted(command, request, reply);
                }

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
                Put(written.Key, written.Value);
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
            object number = Convert(Peek(FixedOutputItem), "Float");
            bool isFixed = number is double && (double)number != 0.0;
            if (isFixed)
            {
                if (outputBeforeFixed == null)
                {
                    outputBeforeFixed = Peek(ActualOutputItem) ?? 0.0;
                }

                Put(ActualOutputItem, number);
            }
            else if (outputBeforeFixed != null)
            {
                Put(ActualOutputItem, outputBeforeFixed);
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
                Put(AccessLevelItem, level);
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
                    reply[name] = name == DiagnosisStatusItem ? ReportedDiagnosis(value) : CopyOf(value);
                }
            }
        }

        /// <summary>
        /// The diagnosis status the device reports: its active conditions (the bits of its status item), while the
        /// diagnosis simulation is on also the simulated ones (simulation bit n = status bit n), less the masked bits.
        /// </summary>
        private int[] ReportedDiagnosis(object active)
        {
            int[] status = Octets(active);
            int[] simulated = IsSet(DiagnosisSimulationStatusItem) ? Octets(Peek(DiagnosisSimulationItem)) : new int[0];
            int[] mask = Octets(Peek(DiagnosisMaskingItem));
            for (int i = 0; i < status.Length; i++)
            {
                int bits = status[i] | (i < simulated.Length ? simulated[i] : 0);
                status[i] = bits & ~(i < mask.Length ? mask[i] : 0) & 0xFF;
            }

            return status;
        }

        /// <summary>The device's value of an item, for the simulated calibration (no copy; null when unknown).</summary>
        internal object Peek(string item)
        {
            object value;
            return values.TryGetValue(item, out value) ? value : null;
        }

        /// <summary>The item's start value from Items.xml (null when it has none), for the simulated calibration.</summary>
        internal object StartValue(string item)
        {
            object value;
            return startValues.TryGetValue(item, out value) ? CopyOf(value) : null;
        }

        /// <summary>Hardware protection always counts; software protection does not block a write of itself.</summary>
        private bool IsWriteProtected(bool ignoreSoftwareProtection)
        {
            return IsSet(HardwareProtectionItem) || (!ignoreSoftwareProtection && IsSet(SoftwareProtectionItem));
        }

        private bool IsSet(string item)
        {
            object flag = Convert(Peek(item), "Boolean");
            return flag is bool && (bool)flag;
        }

        /// <summary>Stores an item value (a copy), converted to the item's type when Items.xml declares one;
        /// also used by the simulated calibration.</summary>
        internal void Put(string item, object value)
        {
            string type;
            types.TryGetValue(item, out type);
            values[item] = Convert(CopyOf(value), type);
            long unit;
            if (item == BoardTypeItem && values[item] is long && BoardPvUnits.TryGetValue((long)values[item], out unit))
            {
                values[PvUnitItem] = unit;
            }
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

    /// <summary>
    /// The device's calibration, one state per sensor board (items Measurement&lt;Ph|Ec|Te&gt;_calibration* and
    /// MEASUREMENTTC_calibration*; results in MVMeasurement_pvSlope_/pvOffset_/tempSlope_/tempOffset_&lt;Ph|Ec|Te|Tc&gt;).
    /// A written calibration status starts the step it names; measurements advance on the status reads that
    /// follow (no clock), so a calibration ends after a fixed number of reads:
    /// 0 cancels; 1 asks to start (its mode is kept: 1 = zero, 7 = span); 2 starts a one-point calibration:
    /// the reading (Mapper_PV, with mode 2 the temperature Mapper_SV) becomes the new value; the written new
    /// value then moves the offset (after a span start: the slope) so the reading shows it, 7 = done or
    /// 8 = failed with an error value; after a zero start (1, mode 1) status 2 measures the zero instead and
    /// ends by itself. 3 prepares a buffer calibration, 14 waits for buffer 1; 0x10 (two-point, buffer
    /// MeasurementPh_bufferValue1Cal2Pt) and 4 (auto buffer, MeasurementPh_bufferValue1) measure buffer 1
    /// and end with 5; 6 measures buffer 2 (bufferValue2Cal2Pt with mode 3, else bufferValue2) and ends
    /// with 7 and the slope and offset from the two points, or 8. Error values: 1 unstable input (buffers
    /// too close), 6/7 offset too high/low, 8/9 slope too high/low. The reset commands 2075 (Ph), 1222 (Ec),
    /// 1052 (Te) and 1122 (Tc) restore the board's slopes and offsets to their start values.
    /// </summary>
    public sealed class SimulatedCalibration
    {
        /// <summary>mV per pH unit at 25 degC (ideal electrode slope).</summary>
        private const double NernstSlope = 59.16;

        private readonly SimulatedDevice device;
        private readonly List<Board> boards = new List<Board>();

        internal SimulatedCalibration(SimulatedDevice device)
        {
            this.device = device;
            boards.Add(new Board("MeasurementPh_", "Ph", NernstSlope, 7.0, 60.0, 2075));
            boards.Add(new Board("MeasurementEc_", "Ec", 1.0, 0.0, 0.0, 1222));
            boards.Add(new Board("MeasurementTe_", "Te", 1.0, 0.0, 0.0, 1052));
            boards.Add(new Board("MEASUREMENTTC_", "Tc", 1.0, 0.0, 0.0, 1122));
            Reads = 2;
            SensorSlope = 97.5;
            SensorOffset = 4.0;
        }

        /// <summary>Status reads a running measurement takes before its status changes (at least 1).</summary>
        public int Reads { get; set; }

        /// <summary>Slope (%) of the simulated pH sensor that the buffer calibrations measure.</summary>
        public double SensorSlope { get; set; }

        /// <summary>Offset (mV at pH 7) of the simulated pH sensor that the buffer calibrations measure.</summary>
        public double SensorOffset { get; set; }

        /// <summary>After every executed transaction: written calibration items start or finish a step; reads
        /// of a running measurement's status advance it; a reset command restores the board's slopes and offsets.</summary>
        internal void Transacted(int command, IDictionary<string, object> request, IDictionary<string, object> reply)
        {
            foreach (Board board in boards)
            {
                if (command == board.ResetCommand)
                {
                    foreach (string prefix in new[] { "MVMeasurement_pvSlope_", "MVMeasurement_pvOffset_", "MVMeasurement_tempSlope_", "MVMeasurement_tempOffset_" })
                    {
                        device.Put(prefix + board.Suffix, device.StartValue(prefix + board.Suffix));
                    }
                }

                bool statusWritten = request != null && request.ContainsKey(board.Status);
                if (statusWritten)
                {
                    StatusWritten(board);
                }
                else if (request != null && request.ContainsKey(board.NewValue))
                {
                    NewValueWritten(board);
                }

                if (!statusWritten && board.Pending > 0 && reply != null
                    && (reply.ContainsKey(board.Status) || reply.ContainsKey(board.ProgressTimer)))
                {
                    Advance(board);
                }
            }
        }

        private void StatusWritten(Board board)
        {
            int status = Integer(board.Status);
            int mode = Integer(board.Mode);
            board.Pending = 0;
            switch (status)
            {
                case 1:
                    board.StartMode = mode;
                    break;
                case 2:
                    if (board.LastStatus == 1 && board.StartMode == 1)
                    {
                        board.Measuring = Measurement.Zero;
                        Start(board);
                    }
                    else
                    {
                        board.Measuring = Measurement.None;
                        board.Span = board.LastStatus == 1 && board.StartMode == 7;
                        device.Put(board.NewValue, Reading(mode == 2));
                    }

                    break;
                case 4:
                case 0x10:
                    board.Measuring = Measurement.Buffer1;
                    Start(board);
                    break;
                case 6:
                    board.Measuring = Measurement.Buffer2;
                    Start(board);
                    break;
                default:
                    board.Measuring = Measurement.None;
                    break;
            }

            board.LastStatus = status;
        }

        private void Start(Board board)
        {
            board.Pending = Math.Max(1, Reads);
            device.Put(board.ProgressTimer, 0.0);
        }

        /// <summary>One read of a running measurement: the progress timer grows; the last read finishes it.</summary>
        private void Advance(Board board)
        {
            board.Pending--;
            int total = Math.Max(1, Reads);
            device.Put(board.ProgressTimer, 100.0 * (total - board.Pending) / total);
            if (board.Pending > 0)
            {
                return;
            }

            switch (board.Measuring)
            {
                case Measurement.Zero:
                    OnePoint(board, false, 0.0);
                    break;
                case Measurement.Buffer1:
                    board.Buffer1 = Number(Integer(board.Mode) == 3 ? "MeasurementPh_bufferValue1Cal2Pt" : "MeasurementPh_bufferValue1");
                    // The manual calibration shows the buffer measured, the auto buffer one the buffer to come.
                    device.Put(board.NewValue, Integer(board.Mode) == 3 ? board.Buffer1 : Number("MeasurementPh_bufferValue2"));
                    Finish(board, 5, 0);
                    break;
                case Measurement.Buffer2:
                    TwoPoint(board, Number(Integer(board.Mode) == 3 ? "MeasurementPh_bufferValue2Cal2Pt" : "MeasurementPh_bufferValue2"));
                    break;
            }

            board.Measuring = Measurement.None;
        }

        /// <summary>The new value of a one-point (or span) calibration started with status 2.</summary>
        private void NewValueWritten(Board board)
        {
            if (Integer(board.Status) != 2 || board.Measuring != Measurement.None)
            {
                return;
            }

            OnePoint(board, Integer(board.Mode) == 2, Number(board.NewValue));
        }

        /// <summary>
        /// Offset (span: slope) so that the reading shows the new value: offset += slope% * scale * (new - reading);
        /// a span calibration scales the slope by new / reading. The reading then shows the new value.
        /// </summary>
        private void OnePoint(Board board, bool temperature, double newValue)
        {
            string slopeItem = (temperature ? "MVMeasurement_tempSlope_" : "MVMeasurement_pvSlope_") + board.Suffix;
            string offsetItem = (temperature ? "MVMeasurement_tempOffset_" : "MVMeasurement_pvOffset_") + board.Suffix;
            double scale = temperature ? 1.0 : board.Scale;
            double reading = Reading(temperature);
            double slope = Number(slopeItem);
            double offset = Number(offsetItem);
            if (board.Span && !temperature)
            {
                double newSlope = reading == 0.0 ? 0.0 : slope * newValue / reading;
                if (newSlope > 200.0 || newSlope < 50.0)
                {
                    Finish(board, 8, newSlope > 200.0 ? 8 : 9);
                    return;
                }

                device.Put(slopeItem, newSlope);
            }
            else
            {
                // pH and temperature limit the offset itself, the other boards the change (half the value).
                double newOffset = offset + slope / 100.0 * scale * (newValue - reading);
                bool absolute = temperature || board.OffsetLimit > 0.0;
                double deviation = absolute ? newOffset : newOffset - offset;
                double limit = temperature ? 10.0 : absolute ? board.OffsetLimit
                    : 0.5 * Math.Max(1.0, Math.Max(Math.Abs(reading), Math.Abs(newValue)));
                if (Math.Abs(deviation) > limit)
                {
                    Finish(board, 8, deviation > 0.0 ? 6 : 7);
                    return;
                }

                device.Put(offsetItem, newOffset);
            }

            device.Put(temperature ? "Mapper_SV" : "Mapper_PV", newValue);
            Finish(board, 7, 0);
        }

        /// <summary>
        /// Slope and offset from the simulated sensor's signals in the two buffers:
        /// signal = SensorOffset - SensorSlope% * scale * (buffer - neutral).
        /// </summary>
        private void TwoPoint(Board board, double buffer2)
        {
            double buffer1 = board.Buffer1;
            if (Math.Abs(buffer2 - buffer1) < 0.5)
            {
                Finish(board, 8, 1);
                return;
            }

            double signal1 = Signal(board, buffer1);
            double signal2 = Signal(board, buffer2);
            double slope = 100.0 * (signal1 - signal2) / (board.Scale * (buffer2 - buffer1));
            double offset = signal1 + slope / 100.0 * board.Scale * (buffer1 - board.Neutral);
            device.Put(board.NewValue, buffer2);
            if (slope > 110.0 || slope < 80.0)
            {
                Finish(board, 8, slope > 110.0 ? 8 : 9);
                return;
            }

            if (Math.Abs(offset) > board.OffsetLimit && board.OffsetLimit > 0.0)
            {
                Finish(board, 8, offset > 0.0 ? 6 : 7);
                return;
            }

            device.Put("MVMeasurement_pvSlope_" + board.Suffix, slope);
            device.Put("MVMeasurement_pvOffset_" + board.Suffix, offset);
            device.Put("Mapper_PV", buffer2);
            Finish(board, 7, 0);
        }

        private double Signal(Board board, double buffer)
        {
            return SensorOffset - SensorSlope / 100.0 * board.Scale * (buffer - board.Neutral);
        }

        private void Finish(Board board, int status, int error)
        {
            board.Pending = 0;
            board.Span = false;
            device.Put(board.Status, status);
            device.Put(board.ErrorValue, error);
            board.LastStatus = status;
        }

        private double Reading(bool temperature)
        {
            return Number(temperature ? "Mapper_SV" : "Mapper_PV");
        }

        private double Number(string item)
        {
            object value = SimulatedDevice.Convert(device.Peek(item), "Float");
            return value is double ? (double)value : 0.0;
        }

        private int Integer(string item)
        {
            object value = SimulatedDevice.Convert(device.Peek(item), "Integer");
            return value is long ? (int)(long)value : 0;
        }

        private enum Measurement
        {
            None,
            Zero,
            Buffer1,
            Buffer2
        }

        private sealed class Board
        {
            internal Board(string prefix, string suffix, double scale, double neutral, double offsetLimit, int resetCommand)
            {
                ResetCommand = resetCommand;
                Status = prefix + "calibrationStatus";
                Mode = prefix + "calibrationMode";
                NewValue = prefix + "calibrationNewValue";
                ErrorValue = prefix + "calibrationErrorValue";
                ProgressTimer = prefix + "calibrationProgressTimer";
                Suffix = suffix;
                Scale = scale;
                Neutral = neutral;
                OffsetLimit = offsetLimit;
            }

            internal string Status { get; private set; }

            internal string Mode { get; private set; }

            internal string NewValue { get; private set; }

            internal string ErrorValue { get; private set; }

            internal string ProgressTimer { get; private set; }

            internal string Suffix { get; private set; }

            /// <summary>The command (record ResetPVTempCal_&lt;board&gt;) that restores the slopes and offsets.</summary>
            internal int ResetCommand { get; private set; }

            /// <summary>Signal units per PV unit (pH: mV per pH); the offset is in signal units.</summary>
            internal double Scale { get; private set; }

            /// <summary>The PV at which the signal is the offset (pH 7).</summary>
            internal double Neutral { get; private set; }

            /// <summary>Largest accepted offset; 0 = half the reading (relative).</summary>
            internal double OffsetLimit { get; private set; }

            internal int LastStatus { get; set; }

            internal int StartMode { get; set; }

            internal int Pending { get; set; }

            internal bool Span { get; set; }

            internal Measurement Measuring { get; set; }

            internal double Buffer1 { get; set; }
        }
    }
}

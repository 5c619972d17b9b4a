using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// Numbers of the diagnosis status word.
    /// </summary>
    internal static class DiagConstants
    {
        /// <summary>
        /// Highest diagnosis bit (the loops run to it inclusive): the status and the masking words
        /// have 48 bits (six bytes, as the masking view writes them).
        /// </summary>
        internal const int BIT_COUNT = 47;
    }

    /// <summary>
    /// The diagnosis conditions of the sensor board, read from its diagnosis configuration file in
    /// the DTM's data folder. A condition is a Hashtable with the resource keys Name, Category,
    /// SuggestedAction, PossibleCause and ParentNode, IconIndex (ImageListIconIndex as int),
    /// ExtendedDiagnosis (bool), and ConfigurationBit / SimulationBit (int) when the condition can
    /// be masked / simulated. HtActiveDiagData maps the condition's bit in the device status word to
    /// it, HtSimlnDiagData its simulation bit.
    /// </summary>
    internal static class DiagHelper
    {
        private const string COMPONENT_NAME = "DiagHelper";

        private static readonly Hashtable _htActiveDiagData = new Hashtable();
        private static readonly Hashtable _htSimlnDiagData = new Hashtable();

        internal static Hashtable HtActiveDiagData
        {
            get { return _htActiveDiagData; }
        }

        internal static Hashtable HtSimlnDiagData
        {
            get { return _htSimlnDiagData; }
        }

        /// <summary>
        /// Replaces both tables with the conditions of <paramref name="configFileName"/>, a file in the
        /// DTM's installation folder: &lt;Condition Bit= Name= Category= SuggestedAction= PossibleCause=
        /// ParentNode= IconIndex= ExtendedDiagnosis= [ConfigurationBit=] [SimulationBit=]/&gt; elements. A
        /// missing or unreadable file leaves both tables empty.
        /// </summary>
        internal static void LoadConfigFileAndStoreData(DTGSVItems items, string configFileName)
        {
            _htActiveDiagData.Clear();
            _htSimlnDiagData.Clear();
            string path = items.Dialog.GetInstallationRoot + configFileName;
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            try
            {
                document.Load(path);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, Severity.Error, "Diagnosis configuration " + path + " not loaded: " + ex.Message);
                return;
            }
            foreach (XmlElement condition in document.SelectNodes("//Condition"))
            {
                Hashtable data = new Hashtable();
                data["Name"] = condition.GetAttribute("Name");
                data["Category"] = condition.GetAttribute("Category");
                data["SuggestedAction"] = condition.GetAttribute("SuggestedAction");
                data["PossibleCause"] = condition.GetAttribute("PossibleCause");
                data["ParentNode"] = condition.GetAttribute("ParentNode");
                data["IconIndex"] = Number(condition, "IconIndex") ?? (int)ImageListIconIndex.Ok;
                data["ExtendedDiagnosis"] = condition.GetAttribute("ExtendedDiagnosis") == "true";
                int? configurationBit = Number(condition, "ConfigurationBit");
                if (configurationBit.HasValue)
                    data["ConfigurationBit"] = configurationBit.Value;
                int? simulationBit = Number(condition, "SimulationBit");
                if (simulationBit.HasValue)
                {
                    data["SimulationBit"] = simulationBit.Value;
                    _htSimlnDiagData[simulationBit.Value] = data;
                }
                int? bit = Number(condition, "Bit");
                if (bit.HasValue)
                    _htActiveDiagData[bit.Value] = data;
            }
        }

        private static int? Number(XmlElement element, string attribute)
        {
            int value;
            if (int.TryParse(element.GetAttribute(attribute), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value;
            return null;
        }
    }
}

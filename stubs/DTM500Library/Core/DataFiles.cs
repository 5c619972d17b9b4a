// Stand-in for the DTM500 framework library: reading the DTM's data files (not the real library).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Definition of an item from Items.xml.</summary>
    internal sealed class ItemDefinition
    {
        public string Name { get; set; }

        public DataTypeId DataType { get; set; }

        /// <summary>Resource key or literal text.</summary>
        public string Unit { get; set; }

        public double? Min { get; set; }

        public double? Max { get; set; }

        /// <summary>Value -> resource key of its text.</summary>
        public List<KeyValuePair<int, string>> Enumeration { get; } = new List<KeyValuePair<int, string>>();

        public object StartValue { get; set; }
    }

    /// <summary>Definition of a record from Records.xml.</summary>
    internal sealed class RecordDefinition
    {
        public string Name;
        public int Command;
        public List<string> Write = new List<string>();
        public List<string> Read = new List<string>();
    }

    /// <summary>Loads the data files of a DTM. A missing file counts as empty.</summary>
    internal static class DataFiles
    {
        internal static XmlDocument Load(string folder, string fileName)
        {
            string path = Path.Combine(folder ?? string.Empty, fileName);
            if (!File.Exists(path))
            {
                DebugTrace.LogError("DataFiles", Severity.Information, "No " + path + ", treated as empty");
                return null;
            }
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(path);
                return document;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("DataFiles", Severity.Error, "Cannot read " + path + ": " + ex.Message);
                return null;
            }
        }

        internal static string Attribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes == null ? null : node.Attributes[name];
            return attribute == null ? string.Empty : attribute.Value;
        }

        internal static List<string> SplitNames(string text)
        {
            return new List<string>(text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        internal static Dictionary<string, ItemDefinition> LoadItems(string folder)
        {
            Dictionary<string, ItemDefinition> items = new Dictionary<string, ItemDefinition>();
            XmlDocument document = Load(folder, "Items.xml");
            if (document == null)
            {
                return items;
            }
            foreach (XmlNode node in document.SelectNodes("//Item"))
            {
                ItemDefinition definition = new ItemDefinition();
                definition.Name = Attribute(node, "Name");
                if (definition.Name.Length == 0)
                {
                    continue;
                }
                DataTypeId type;
                if (!Enum.TryParse(Attribute(node, "Type"), true, out type))
                {
                    DebugTrace.LogError("DataFiles", Severity.Warning, "Item " + definition.Name + ": unknown type '" + Attribute(node, "Type") + "', taken as String");
                    type = DataTypeId.String;
                }
                definition.DataType = type;
                definition.Unit = Attribute(node, "Unit");
                definition.Min = ParseLimit(Attribute(node, "Min"));
                definition.Max = ParseLimit(Attribute(node, "Max"));
                foreach (XmlNode enumNode in node.SelectNodes("Enum"))
                {
                    int value;
                    if (int.TryParse(Attribute(enumNode, "Value"), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                    {
                        definition.Enumeration.Add(new KeyValuePair<int, string>(value, Attribute(enumNode, "Text")));
                    }
                }
                object start;
                if (!ItemValues.TryCoerce(Attribute(node, "Value"), type, out start))
                {
                    DebugTrace.LogError("DataFiles", Severity.Warning, "Item " + definition.Name + ": bad start value, default used");
                    start = ItemValues.Default(type);
                }
                definition.StartValue = start;
                items[definition.Name] = definition;
            }
            return items;
        }

        internal static Dictionary<string, RecordDefinition> LoadRecords(string folder)
        {
            Dictionary<string, RecordDefinition> records = new Dictionary<string, RecordDefinition>();
            XmlDocument document = Load(folder, "Records.xml");
            if (document == null)
            {
                return records;
            }
            foreach (XmlNode node in document.SelectNodes("//Record"))
            {
                RecordDefinition definition = new RecordDefinition();
                definition.Name = Attribute(node, "Name");
                if (definition.Name.Length == 0)
                {
                    continue;
                }
                int.TryParse(Attribute(node, "Command"), NumberStyles.Integer, CultureInfo.InvariantCulture, out definition.Command);
                definition.Write = SplitNames(Attribute(node, "Write"));
                definition.Read = SplitNames(Attribute(node, "Read"));
                records[definition.Name] = definition;
            }
            return records;
        }

        /// <summary>Sequence identifier -> record names (first child element's text, one name a line).</summary>
        internal static Dictionary<string, List<string>> LoadSequences(string folder)
        {
            Dictionary<string, List<string>> sequences = new Dictionary<string, List<string>>();
            XmlDocument document = Load(folder, "Sequences.xml");
            if (document == null)
            {
                return sequences;
            }
            foreach (XmlNode node in document.SelectNodes("//Sequence"))
            {
                string identifier = Attribute(node, "Identifier");
                if (identifier.Length == 0)
                {
                    continue;
                }
                List<string> records = new List<string>();
                XmlNode list = null;
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.NodeType == XmlNodeType.Element)
                    {
                        list = child;
                        break;
                    }
                }
                if (list != null)
                {
                    foreach (string line in list.InnerXml.Split('\n'))
                    {
                        string name = line.Trim(' ', '\r', '\t');
                        if (name.Length > 0)
                        {
                            records.Add(name);
                        }
                    }
                }
                sequences[identifier] = records;
            }
            return sequences;
        }

        private static double? ParseLimit(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }
    }
}

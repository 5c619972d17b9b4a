// Stand-in for the DTM500 framework library: resource strings, icons and images (not the real library).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Strings from the Resources.xml of the DTM's data folder (English only; the element whose
    /// NameSpace attribute matches SetNameSpace, any when none was set). Icons and images are
    /// blank 16x16 placeholders.
    /// </summary>
    public class ResourceServer : IResourceServer
    {
        private string _nameSpace;
        private string _loadedFolder;
        private Dictionary<string, string> _strings;

        /// <summary>The data files hold English texts only; the culture is not used.</summary>
        public void SetCulture(string culture)
        {
        }

        public void SetNameSpace(string ns)
        {
            _nameSpace = ns;
            _strings = null;
        }

        /// <summary>The text of <paramref name="id"/>, or the id itself when unknown.</summary>
        public string GetString(string id)
        {
            if (id == null)
            {
                return string.Empty;
            }
            string text;
            return Strings.TryGetValue(id, out text) ? text : id;
        }

        public Icon GetIcon(string id)
        {
            using (Bitmap bitmap = new Bitmap(16, 16))
            {
                IntPtr handle = bitmap.GetHicon();
                using (Icon icon = Icon.FromHandle(handle))
                {
                    return (Icon)icon.Clone();
                }
            }
        }

        public Image GetImage(string id)
        {
            return new Bitmap(16, 16);
        }

        private Dictionary<string, string> Strings
        {
            get
            {
                AppletItemManager store = AppletItemManager.Current;
                string folder = store == null ? string.Empty : store.DataFolder;
                if (_strings == null || _loadedFolder != folder)
                {
                    _strings = Load(folder);
                    _loadedFolder = folder;
                }
                return _strings;
            }
        }

        private Dictionary<string, string> Load(string folder)
        {
            Dictionary<string, string> strings = new Dictionary<string, string>(StringComparer.Ordinal);
            XmlDocument document = DataFiles.Load(folder, "Resources.xml");
            if (document == null)
            {
                return strings;
            }
            foreach (XmlNode resources in document.SelectNodes("//Resources"))
            {
                if (!string.IsNullOrEmpty(_nameSpace) && DataFiles.Attribute(resources, "NameSpace") != _nameSpace)
                {
                    continue;
                }
                foreach (XmlNode node in resources.SelectNodes("String"))
                {
                    string id = DataFiles.Attribute(node, "Id");
                    if (id.Length > 0 && !strings.ContainsKey(id))
                    {
                        strings[id] = node.InnerText;
                    }
                }
            }
            return strings;
        }
    }
}

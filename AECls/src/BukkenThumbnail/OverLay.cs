/*
 * Loads the icon overlay table from the ini file named by fIconOverLay into IconList at
 * construction. Each row is keyed by its first field and holds a resource file path and an alpha
 * value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.WinAPI;

namespace GALTENIX.BukkenThumbnail
{
    public class OverLay
    {
        private int m_size = 0;
        public Dictionary<string, IconSet> IconList;

        public OverLay()
        {
            IconList = new Dictionary<string, IconSet>();
            Load();
        }

        private void Load()
        {
            string path = SystemStruct.GetFullPath(SystemStruct.EN.fIconOverLay);

            m_size = IniFile.GetInt("IconOverLay", "num", path);
            // Keys run "0001" up to the count in "num"; blank rows are skipped, and a repeated
            // first field makes Add throw.
            for (int i = 0; i < m_size; i++)
            {
                string buf = IniFile.GetString("IconOverLay", (i + 1).ToString("D4"), path);
                if (String.IsNullOrEmpty(buf)) continue;
                string[] rowdata = buf.Split(',');
                IconList.Add(rowdata[0], new IconSet(rowdata));
            }
        }

        public struct IconSet
        {
            public string FileName;
            public int Alpha;
            public IconSet(string[] val)
            {
                // Rows need at least two fields. Example: "new,new.png,128" gives key "new",
                // Resources\new.png and Alpha 128; with no third field Alpha is 255.
                FileName = Path.Combine(SystemStruct.GetFullPath(SystemStruct.EN.Resources), val[1]);
                Alpha = val.Length > 2 ? int.Parse(val[2]) : 255;
            }
        }
    }
}

/*
 * Builds the folder and file paths for one selected plan from four inputs: a plan directory, an
 * application GUID, a plan file name and a system folder name. The constructor fixes these inputs
 * and records a timestamp. Every DirectoryInfo and FileInfo property is built again on each read
 * by chaining Path.Combine, so changing SelectPlan, GUID or SystemFolder later moves every derived
 * path with it. The chain runs SelectPlan, then GuidFolder, then SystemGaltenix, which holds
 * Preview, MyDoc (with Anoto, Estimate and Pptx), PlanFile and ThumbnailFile. SystemPath and
 * PlanFilePath give the same tail as relative strings. No member creates or checks anything on
 * disk.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.Utility;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.Constant;

using System.Data.SqlClient;
using Selveno.Talraro.Common.DB;

namespace GALTENIX {
    /// <summary>
    /// The Obsolete attribute carries a message that names replacement types; each use of this
    /// class outside itself is flagged with that message.
    /// </summary>
    [Obsolete("複数システム化に伴い、廃止予定。Selveno.Talraro.Common.Constant.MyDocStruct,を使用してください。Selveno.Talraro.Common.GALTENIX.SystemStruct")]
    public class PathStruct {
        public System.Guid GUID { get; set; }
        /// <summary>
        /// Set only by the constructor and read by PlanFilePath and PlanFile, so the plan file name
        /// is fixed for the life of the instance.
        /// </summary>
        private string _planfile { get; set; }
        public string SystemFolder { get; set; }
        /// <summary>
        /// Written once in the constructor and exposed read-only through TimeStamp.
        /// </summary>
        private string _TimeStamp;
        public string TimeStamp { get { return _TimeStamp; } }
        /// <summary>
        /// パス構造体コンストラクタ
        /// </summary>
        /// <param name="selplanpath">選択しているプランのディレクトリ</param>
        /// <param name="guid">アプリケーションのguid</param>
        public PathStruct(DirectoryInfo selplanpath, Guid guid,string planfile, string systemfolder = null) {
            this.GUID = guid;
            // Only null selects the GaltenixFile.CDB name; an empty planfile is kept as given,
            // unlike systemfolder below, where empty also falls back.
            if (planfile == null) {
                this._planfile = GaltenixFile.CDB.Name;
            } else {
                this._planfile = planfile;
            }
            
            this.SelectPlan = selplanpath;
            // The format gives ten digits: two-digit year, month, day, hour on a 24-hour clock and
            // minute, with no separators. Two instances created within the same minute get equal
            // stamps.
            this._TimeStamp=DateTime.Now.ToString("yyMMddHHmm");
            // Both null and empty values select the default folder name.
            if (string.IsNullOrEmpty(systemfolder)) {
                this.SystemFolder = "_sys_galtenix";
            } else {
                this.SystemFolder = systemfolder;
            }
        }

        /// <summary>
        /// 選択している側の室のフォルダ名
        /// </summary>
        public DirectoryInfo SelectPlan { get; set; }
        /// <summary>
        /// アプリケーションのguidのフォルダ名
        /// </summary>
        public DirectoryInfo GuidFolder {
            get {
                // Reads SelectPlan.FullName, so this property and every property built on it
                // throws NullReferenceException while SelectPlan is null.
                return new DirectoryInfo(System.IO.Path.Combine(this.SelectPlan.FullName, this.GUID.ToStringU()));
            }
        }
        public DirectoryInfo SystemGaltenix {
            get {
                // The base folder for Preview, MyDoc, PlanFile and ThumbnailFile; SystemXML
                // reaches the same folder through its own Combine.
                return new DirectoryInfo(System.IO.Path.Combine(this.GuidFolder.FullName, this.SystemFolder));
            }
        }
        /// <summary>
        /// プレビューデータフォルダ名
        /// </summary>
        public DirectoryInfo Preview {
            get {
                return new DirectoryInfo(System.IO.Path.Combine(this.SystemGaltenix.FullName, "preview"));
            }
        }
        /// <summary>
        /// マイドキュメントのフォルダデータフォルダ名
        /// </summary>
        public DirectoryInfo MyDoc {
            get {
                return new DirectoryInfo(System.IO.Path.Combine(this.SystemGaltenix.FullName, "mydoc"));
            }
        }
        /// <summary>
        /// アノトーフォーマットのフォルダ1
        /// </summary>
        public DirectoryInfo Anoto {
            get {
                // Anoto, Estimate and Pptx sit one level below MyDoc, not directly under
                // SystemGaltenix.
                return new DirectoryInfo(
                    System.IO.Path.Combine(
                    this.MyDoc.FullName,
                    "anoto"));
            }
        }
        /// <summary>
        /// 見積データのフォルダ
        /// </summary>
        public DirectoryInfo Estimate {
            get {
                return new DirectoryInfo(
                    System.IO.Path.Combine(
                    this.MyDoc.FullName,
                    "estimate"));
            }
        }
        public DirectoryInfo Pptx {
            get {
                return new DirectoryInfo(
                    System.IO.Path.Combine(
                    this.MyDoc.FullName,
                    "pptx"));
            }
        }


        // システムXML保存フルパス
        public FileInfo SystemXML {
            get {
                // Resolves to the same folder as SystemGaltenix, built here with a three-part Combine.
                return new FileInfo(System.IO.Path.Combine( this.GuidFolder.FullName , this.SystemFolder , "system.xml"));
            }
        }
        public string SystemPath {
            get {
                // A relative path with no plan directory, for example the formatted GUID, then a
                // separator, then SystemFolder.
                return System.IO.Path.Combine(this.GUID.ToStringU(), SystemFolder);
            }
        }
        public string PlanFilePath {
            get {
                // The relative counterpart of PlanFile. If _planfile were a rooted path,
                // Path.Combine would return it unchanged and drop SystemPath.
                return System.IO.Path.Combine(this.SystemPath, this._planfile);
            }
        }
        public FileInfo PlanFile {
            get {
                // The absolute location of the plan file, inside SystemGaltenix.
                return new FileInfo(System.IO.Path.Combine(this.SystemGaltenix.FullName, this._planfile));
            }
        }
        public FileInfo ThumbnailFile{
            get {
                // The thumbnail name is fixed and does not depend on the plan file name.
                return new FileInfo(System.IO.Path.Combine(this.SystemGaltenix.FullName, "thumbnail.jpg"));
            }
        }
    }
}

/*
 * Maps an OEM name to the system folder used for its plan data by matching the name against the
 * label of each OEM member.
 */
using System.Linq.Expressions;
using Selveno.Talraro.Common.ExAttribute;
using System;

#region using
#endregion
namespace GALTENIX.Config
{
    public class OEMSet : CustomLabel
    {
        #region Const
        /// <summary>
        /// Null, empty or unmatched names give "_sys_galtenix". Only the Remodel label switches to
        /// "_sys_remodel", the same folder names used in NodeSet's defaults.
        /// </summary>
        public static string GetDIR_System(string name = "")
        {
            var DIR_System = "_sys_galtenix";
            if (!string.IsNullOrEmpty(name) && GetConstType(name) == OEM.Remodel)
            {
                DIR_System = "_sys_remodel";
            }
            return DIR_System;
        }
        #endregion


        #region プライベート メソッド

        /// <summary>
        /// Scans every member and keeps the last one whose label equals consttype under
        /// current-culture comparison; no match gives Non. Null input must be filtered out by the
        /// caller, as GetDIR_System does.
        /// </summary>
        private static OEMSet.OEM GetConstType(string consttype)
        {
            var m = OEM.Non;
            foreach (OEMSet.OEM item in Enum.GetValues(typeof(OEM)))
            {
                if (consttype.Equals(LabelAttribute.GetLabel(item), StringComparison.CurrentCulture))
                {
                    m = item;
                }
            }
            return m;
        }
        #endregion


        #region Enum
        /// <summary>
        /// These member labels are the strings GetConstType compares against.
        /// </summary>
        public enum OEM
        {
            [LabelAttribute("")]
            Non,
            [LabelAttribute("リモデル先生")]
            Remodel,
        }
        #endregion
    }
}

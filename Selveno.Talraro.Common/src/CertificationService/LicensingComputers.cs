using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selveno.Talraro.Common.CertificationService
{
    /// <summary>
    /// ログインIDでライセンスを使用中のコンピュータ (ExecutingComputers の結果)
    /// </summary>
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "LicensingComputers", Namespace = "http://tempuri.org/")]
    public partial class LicensingComputers
    {
        /// <summary>ライセンス数</summary>
        [DataMember(Order = 0)]
        public int licenseCount;

        /// <summary>結果</summary>
        [DataMember(Order = 1)]
        public ServiceResult result;

        /// <summary>使用中のコンピュータ名</summary>
        [DataMember(Order = 2)]
        public List<string> computers;
    }
}

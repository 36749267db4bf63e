/*
 * Holds proxy settings (address, port, use flag, user name and password) and reads or writes them
 * as plain XML at a path the caller gives. Both load and save go through SetOwn, which copies
 * every field except password.
 */
using System;
using Selveno.Talraro.Common.XML;

namespace Selveno.Talraro.Common.Auth.CooLV.Certification
{
    /// <summary>
    /// ƒvƒƒLƒVî•ñƒZƒbƒg.
    /// </summary>
    public class ProxySet
    {
        /// <summary>
        /// ƒvƒƒLƒVƒAƒhƒŒƒX.
        /// </summary>
        public String address
        {
            get;
            set;
        }

        /// <summary>
        /// ƒvƒƒLƒVƒ|[ƒg.
        /// </summary>
        public String port
        {
            get;
            set;
        }

        /// <summary>
        /// ƒvƒƒLƒV–³—ŒƒtƒƒO.
        /// </summary>
        public Boolean use
        {
            get;
            set;
        }

        /// <summary>
        /// ƒvƒƒLƒVƒƒOƒCƒ“ID.
        /// </summary>
        public String userName
        {
            get;
            set;
        }

        /// <summary>
        /// ƒvƒƒLƒVƒpƒXƒ[ƒh.
        /// </summary>
        public String password
        {
            get;
            set;
        }

        /// <summary>
        /// ƒvƒƒpƒeƒB‚Ì“à—e‚ğƒRƒs[‚·‚é
        /// </summary>
        /// <param name="obj">ƒRƒs[Œ³</param>
        public void SetOwn(ProxySet obj)
        {
            // password is not copied here, so save writes a record without it and load leaves the
            // current password untouched.
            address = obj.address;
            port = obj.port;
            use = obj.use;
            userName = obj.userName;
        }

        /// <summary>
        /// –¢“o˜^XMLƒtƒ@ƒCƒ‹“Ç‚İ‚İ
        /// </summary>
        /// <param name="path">XMLƒtƒ@ƒCƒ‹‚Ìˆ—s‚¤XMLŒÅ—L‚ÌƒpƒX</param>
        public void load(String path)
        {
            ProxySet obj = XML<ProxySet>.XMLReaderSt(path);
            // A null read result leaves the current settings as they were.
            if (obj != null)
            {
                this.SetOwn(obj);
            }
        }

        /// <summary>
        /// XMLƒtƒ@ƒCƒ‹“Ç‚İ‚İ
        /// </summary>
        /// <param name="path">XMLƒtƒ@ƒCƒ‹‚Ìˆ—s‚¤XMLŒÅ—L‚ÌƒpƒX</param>
        public void save(String path)
        {
            // Copies into a fresh instance first, so the serialized object carries password at its
            // default rather than this instance's value.
            ProxySet obj = new ProxySet();
            obj.SetOwn(this);
            XML<ProxySet>.XMLWriteSt(path, obj);
        }
    }
}

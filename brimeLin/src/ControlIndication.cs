/*
 * Decides whether the guidance notice is shown and registered, using either a mode in a local
 * rss_indication.xml or the server's reply. It then creates or deletes the marker file
 * CallGaltenixConcier.txt in the local temp folder, according to the final Regist value. Inquire
 * drives the run: ConfirmConfigFile presets View and Regist, and when it returns true,
 * ConfirmServer may overwrite them. Busy stays raised while this runs, and the single object
 * parameter lets Inquire serve as a thread-pool or timer callback.
 */
using System;

namespace brimeLin
{
	/// <summary>
	/// 案内テスト用
	/// </summary>
	public class ControlIndication
	{
		/// <summary>
		/// State of one Inquire run: HaspInf and UserInf are only read here, while the other fields
		/// are written as results.
		/// </summary>
		public class Parameter
		{
			public bool Busy   = false;
			public aeSUS.SystemUpdateService.HaspInfo  HaspInf = null;
			public aeSUS.SystemUpdateService.UserInfo  UserInf = null;
			public bool View   = false;
			public bool Regist = false;
			public bool  EnableServer = false;
			public string RssMessage  = "";
			public string EntryPageUrl  = "";
		}
		static readonly string ConfFileName = "rss_indication.xml";

		public static void Inquire(object state)
		{
			Parameter prm = state as Parameter;	
			try{
				prm.Busy = true;
				if( ConfirmConfigFile(prm) ){
					ConfirmServer(prm);					
				}else{		
					string[] strRet = aeSUS.ConfirmRss.Confirm(prm.HaspInf, prm.UserInf);
				}

			}catch(Exception){
			}

			// This still runs when the checks threw, because their exceptions are caught above, so
			// the marker file reflects whatever Regist holds at that point.
			if(prm.Regist)  CreateCallGaltenixConcierFile();
			else            DeleteCallGaltenixConcierFile();
			prm.Busy = false;
		}
        static void ConfirmServer(Parameter prm)
        {
            try
            {
				string[] strRet = aeSUS.ConfirmRss.Confirm(prm.HaspInf, prm.UserInf);
				// The server can only turn View off: the reply is read only when View is already
				// true, and a reply that is not a boolean also yields false.
				if(prm.View)	    bool.TryParse(strRet[0], out prm.View);
				// The server can only turn Regist on here; as with View, an unparsable reply sets
				// it to false.
				if(!prm.Regist)		bool.TryParse(strRet[1], out prm.Regist);
				prm.RssMessage    = strRet[2];
				prm.EntryPageUrl  = strRet[3];
				prm.EnableServer  = true;
            }
            catch (Exception)
            {
				// Also reached when the reply has fewer than four entries, in which case the
				// fields assigned before the failing index keep their new values.
				prm.EnableServer  = false;
            }
        }
		static bool ConfirmConfigFile( Parameter prm ){
			string localPath = System.IO.Path.Combine( GALTENIX.GALTENIXPath.BuilvisorGALTENIX.DirectoryName, ConfFileName);
			// A missing file returns true, so Inquire goes on to ask the server through
			// ConfirmServer.
			if( !System.IO.File.Exists(localPath) )  return true;//サーバー確認

			bool bIndication = true;
			// A mode value other than 0, 1 or 2 leaves View and Regist unchanged and still returns
			// true.
			switch( Selveno.Talraro.Common.GALTENIX.CCadIni.ConcierMode ){
			 case 0://Builvisor ALTAを起動毎に、常に案内する
				prm.View   = true;
				prm.Regist = false;
				bIndication = true;
				break;
			 case 1://サーバー更新新着案内がない場合は、起動後に一度だけ案内する
				prm.View   = false;
				prm.Regist = false;
				bIndication = false;
				break;
			 case 2://サーバー更新新着案内がない場合は、常に案内する			
				if(Selveno.Talraro.Common.GALTENIX.CCadIni.ConcierTest == 1){//新着テスト
					prm.View   = true;
					prm.Regist = true;
					bIndication = true;
				}else{
					prm.View   = true;
					prm.Regist = true;
					bIndication = false;//サーバー確認
				}
				break;
			}
			return bIndication;
		}
		/// <summary>
		///		 サーバーからのお知らせを作成する
		/// </summary>
		static void CreateCallGaltenixConcierFile(){
			string html = "1";
			try{
				System.IO.FileInfo fi = new System.IO.FileInfo(CallGaltenixConcierFilePath);
				if(!fi.Directory.Exists)	fi.Directory.Create();

				using( System.IO.StreamWriter sw=new System.IO.StreamWriter(CallGaltenixConcierFilePath, false, Selveno.Talraro.Common.ExResources.UseEncoding) )
				{
					sw.Write( html );
					sw.Close();
				}
			}catch( Exception ){
			}
		}
		static void DeleteCallGaltenixConcierFile(){
			try{
			 if(System.IO.File.Exists(CallGaltenixConcierFilePath)) System.IO.File.Delete(CallGaltenixConcierFilePath);
			}catch(Exception){
			}
		}
		static string CallGaltenixConcierFilePath{
			get{ return System.IO.Path.Combine(GALTENIX.GALTENIXPath.LocalTemp.FullName, "CallGaltenixConcier.txt"); }
		}
	}
}

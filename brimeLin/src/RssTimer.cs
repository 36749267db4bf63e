/*
 * Reads RSS refresh settings from rss_timer.xml in the BuilvisorGALTENIX directory through
 * getValue, which returns an empty string when the file or key is absent. Span values are given in
 * seconds and returned in milliseconds, with 600000 (ten minutes) whenever a value does not parse.
 * Auto-update is on only for the exact value "1".
 */
using System.IO;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Windows.Forms;
using System.Timers;

using Selveno.Talraro;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.GALTENIX;

namespace brimeLin
{
	public static class RssTimer
	{
		private const string CONFIG_XML		= "rss_timer.xml";

		#region コンシェル更新関連項目からデータを入手するメソッド群
		static public int getConcierUpdateUserentrySpan()
		{
			string	key = "userentryspan";
			double	db;
			int		ret = 600000;
		
			if( double.TryParse( getValue(key), out db ) )
			{
				// Example: "30" becomes 30000 ms and "0.5" becomes 500; the cast does not clamp
				// results beyond the int range.
				db *= 1000d;
				ret = ( int ) db;
			}
			
			return ret;
		}

		static public int getConcierUpdateSpan() {
			string	key	= "defaultspan";
			double	db;
			int		ret	= 600000;
		
			if( double.TryParse( getValue(key), out db ) ) {
				db *= 1000d;
				ret = ( int ) db;
			}
			
			return ret;
		}
		#endregion

        /// <summary>
        /// RSSの自動更新の有無
        /// </summary>
        /// <returns></returns>
        static public bool bRssAutoUpdate()
        {
			string	key = "autoupdate";
			bool	ret = false;

			if( getValue( key ) == "1" )
				ret = true;

			return ret;
		}

		private static string getValue( string key )
		{
			string ret = "";

			string xmlpath = System.IO.Path.Combine( GALTENIX.GALTENIXPath.BuilvisorGALTENIX.DirectoryName, CONFIG_XML );
			if( !System.IO.File.Exists( xmlpath ) )
				return ret;

			// Only the first value found for the key is used.
			string[] buffer = aeSUS.CnfXMLReader.getConfValues( xmlpath, key );
			if( buffer.Length > 0 )
				ret = buffer[ 0 ];

			return ret;
		}
	}
}

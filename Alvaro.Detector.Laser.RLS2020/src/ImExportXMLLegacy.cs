/*
 * Maps the older file layout, which keeps all parameters in one SearchUsrConf object. XmlRoot
 * matches the root name of ImExportXML, so LoadAllFile can read one file as either type.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;

using Alvaro.Utils.IO;

namespace Alvaro.Detector.Laser.RLS2020
{
	[XmlRoot("ImExportXML")]
	public class ImExportXMLLegacy
	{
		[XmlIgnore]
		public string Path;
		public string Model;
		public bool IOSettings;
		public bool DetectionSettings;
		public bool NetworkSettings;

		public SearchUsrConfFileLegacy SearchUsrConf;	//ユーザチューニング 
		public CommUsrConfFile CommUsrConf;				//ユーザ可変通信設定ファイル 
		public NetworkInterfaceFile NetworkConf;		//モニタPC-メインボード間通信設定 
	}
}

using System.Runtime.InteropServices;

namespace Alvaro.Detector.Laser.RLS2020
{
	//設定情報
	public class SettingsData
	{
		/// <summary>
		/// Field order and widths follow a fixed binary layout of 1024 bytes; do not reorder or
		/// retype fields.
		/// </summary>
		public ushort Layer;				//レイヤー数
		public ushort Step;					//ステップ数
		public ushort RotationalSpeed;		//回転速度
		public ushort MinDistance;			//最小検知距離
		public ushort MaxDistance;			//最大検知距離
		public ushort MinStep;				//最小ステップ フィールド合わせ用
		public ushort MaxStep;				//最大ステップ フィールド合わせ用
		public ushort CenterStep;			//中心ステップ フィールド合わせ用
		public ushort Mode;					//現場体験モード	0:Default,1:製品モード
		public ushort Custom;				//カスタム No.0～N
		public ushort Function;				//Function	0:OFF,1:機能,2:保守,3:工場(機能含まず)
		public ushort Sensitivity;			//感度
		public ushort ObjectSize;			//物体サイズ
		public ushort ObjectHeight;			//物体高さ
		public ushort MinSize;				//設定可能最小高さステップ
		public ushort MaxSize;				//設定可能最大高さステップ
		public ushort BadEnv;				//検知位置変動	0:OFF,1:ON
		public ushort Animal;				//動物対策		0:OFF,1:ON
		public ushort AreaAutoRefresh;		//検知エリア随時更新		0:OFF,1:ON
		public ushort AreaUpdate;			//エリア更新間隔			1～360h
		public ushort AreaUpdateH;			//エリア更新間隔上位		
		public ushort DetectVLine;			//検知V方向設定			0:OFF,1:ON
		public ushort AlarmDuration;		//アラーム保持時間			0～10s
		public ushort AreaLineH;			//検知エリアH方向			2～32m
		public ushort AreaLineV;			//検知エリアV方向			2～32m
		public ushort Offset;				//オフセット
		public ushort AMEnable;				//感度減衰機能		0:OFF,1:ON
		public ushort AMTime;				//感度減衰時間(/30min)
		public ushort AMRate;				//感度減衰割合(/10%)
		public ushort AMSensitivity;		//感度減衰感度
		public ushort AREnable;				//環境変化吸収機能	0:OFF,1:ON
		public ushort ARTime;				//環境変化吸収時間	1～30(/30mi)
		public ushort ARRate;				//環境変化吸収割合	1～90(/10mi)
		public ushort SOEnable;				//小物体検知16ラップ	0:OFF,1:ON
		public ushort SOTime;				//								1～90(/10mi)
		public ushort SORate;				//								10～90%
		public ushort SOSensitivity;		//								1:LV1,2:LV2,3:LV3,4:LV4
		public ushort DQOutputEnable;		//DQ出力機能		0:OFF,1:ON
		public ushort DQOffDelay;			//DQ出力OFF遅延時間
		public ushort RelayCount;			//リレー設定数
		public RelaySettings Relay1;		//リレー1
		public RelaySettings Relay2;		//リレー2
		public RelaySettings Relay3;		//リレー3
		public RelaySettings Relay4;		//リレー4
		/// <summary>
		/// Array length must stay 448 for the marshaled layout; the constructor allocates exactly
		/// this size.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 448)]
		public ushort[]		 Reserved;		//予備

		public SettingsData()
		{
			Relay1 = new RelaySettings();
			Relay2 = new RelaySettings();
			Relay3 = new RelaySettings();
			Relay4 = new RelaySettings();
			Reserved = new ushort[448];
		}
		
		/// <summary>
		/// Always returns the fixed 1024-byte size, not a size computed from the fields.
		/// </summary>
		/// <summary>
		/// A copy of the values, so that a recorded frame keeps the settings of its time.
		/// </summary>
		public SettingsData Clone()
		{
			return (SettingsData)MemberwiseClone();
		}

		public int GetBytes()
		{
			int size = 1024;

			return size;
		}
	}
}

using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// 通信設定画面の設定値
	/// </summary>
	public class NetworkFormConfigures
	{
		public string Eth0v4Addr;
		public string Eth0v4Subnet;
		public string Eth0v4Gateway;
		public string Eth0v4Mtu;
	}

	/// <summary>
	/// 通信設定画面 保存イベント
	/// </summary>
	public class NetworkFormSaveClickedEvent : EventArgs
	{
		public NetworkFormConfigures Config;

		public NetworkFormSaveClickedEvent(NetworkFormConfigures config)
		{
			Config = config;
		}
	}

	/// <summary>
	/// 通信設定画面: the members the plug-in calls. Its window controls come with the network job.
	/// </summary>
	public class NetworkForm : Form
	{
		protected NetworkFormConfigures _config;

		public event EventHandler<NetworkFormSaveClickedEvent> SaveClicked;

		public NetworkForm(NetworkFormConfigures config)
		{
			_config = config;
		}
	}
}

/*
 * A dialog that edits the detector's IPv4 address, subnet mask, gateway and MTU as plain text. The
 * constructor fills the text boxes from a NetworkFormConfigures. Save checks the boxes in a fixed
 * order, then builds a new NetworkFormConfigures from the entries and hands it to SaveClicked
 * subscribers through NetworkFormSaveClickedEvent.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Alvaro.Utils.InputCheck;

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
	/// 通信設定画面: the detector's address, subnet mask, gateway and MTU. Save checks the entries
	/// and raises SaveClicked; the subscriber saves and closes the window.
	/// </summary>
	public partial class NetworkForm : Form
	{
		/// <summary>
		/// Holds the settings the form opened with. Save builds a new object and does not change
		/// this one.
		/// </summary>
		protected NetworkFormConfigures _config;

		public event EventHandler<NetworkFormSaveClickedEvent> SaveClicked;

		public NetworkForm(NetworkFormConfigures config)
		{
			InitializeComponent();
			_config = config;

			txtAddress.Text = config.Eth0v4Addr;
			txtSubnet.Text = config.Eth0v4Subnet;
			txtGateway.Text = config.Eth0v4Gateway;
			txtMtu.Text = config.Eth0v4Mtu;
		}

		private void OnSaveClicked(NetworkFormConfigures config)
		{
			// With no subscriber the event is dropped and the form stays open.
			if (SaveClicked != null)
			{
				SaveClicked(this, new NetworkFormSaveClickedEvent(config));
			}
		}

		/// <summary>
		/// 保存ボタン: a bad entry shows a message, gets the focus and nothing is raised.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			int mtu;
			// IsIPAddress runs first so that IPAddress.Parse only sees text it accepted. The
			// address is also rejected when IsBroadcsatOrNetworkAddr or IsMulticastAddr reports
			// true.
			if (!CheckAddress.IsIPAddress(txtAddress.Text)
				|| CheckAddress.IsBroadcsatOrNetworkAddr(IPAddress.Parse(txtAddress.Text))
				|| CheckAddress.IsMulticastAddr(IPAddress.Parse(txtAddress.Text)))
			{
				ShowInvalid(txtAddress);
				return;
			}
			if (!CheckAddress.CheckSubnetMask(txtSubnet.Text))
			{
				ShowInvalid(txtSubnet);
				return;
			}
			if (!CheckAddress.IsIPAddress(txtGateway.Text))
			{
				ShowInvalid(txtGateway);
				return;
			}
			// An empty MTU is allowed and saved as empty. Any other entry must parse as an int
			// above zero: "1500" passes, while "0", "-5" and "1.5" fail.
			if (txtMtu.Text != "" && !(int.TryParse(txtMtu.Text, out mtu) && mtu > 0))
			{
				ShowInvalid(txtMtu);
				return;
			}

			NetworkFormConfigures config = new NetworkFormConfigures();
			config.Eth0v4Addr = CheckAddress.RemoveZeroPadding(txtAddress.Text);
			config.Eth0v4Subnet = CheckAddress.RemoveZeroPadding(txtSubnet.Text);
			config.Eth0v4Gateway = CheckAddress.RemoveZeroPadding(txtGateway.Text);
			// The MTU keeps its raw text, while the three addresses go through RemoveZeroPadding.
			config.Eth0v4Mtu = txtMtu.Text;
			OnSaveClicked(config);
		}

		private void ShowInvalid(TextBox box)
		{
			MessageBox.Show(RLS3060CustomRes.MESSAGE_ENTER_VALID_DATA, RLS3060CustomRes.TITLE_ERROR, MessageBoxButtons.OK);
			box.Focus();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}

/*
 * Drives the map view area of the main form: a zoom slider, tabs that switch between one view and
 * four views, and Paint handlers that draw the selected detector's map. DrawView only invalidates
 * controls, and the resulting Paint events do the drawing. Each Paint handler refreshes the shared
 * _mapConfig through UpdateMapConfig, sets the map size to its own panel, and then asks the
 * detector to draw onto that panel's Graphics. Clicking the view clears the grid selections, and
 * the telnet buttons switch telnet on the selected detector.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO.Ports;

using System.Net.Sockets;

using Alvaro.CustomControls;
using Alvaro.RLSManager.Plugins;
using Alvaro.Detector.Laser.Map;

using System.Diagnostics.CodeAnalysis;


namespace RLSManager
{
	public partial class RLSManagerForm : Form, IMainForm
	{
		/// <summary>
		/// trbZoom_ValueChanged
		/// </summary>
		private void trbZoom_ValueChanged(object sender, EventArgs e)
		{
			// The float cast avoids integer division, and the +1 keeps the divisor above zero.
			// With Maximum 10: Value 10 gives a zoom of 10, Value 1 gives 1, and Value 0 gives
			// about 0.91.
			_mapConfig.MapDrawingConfig.Zoom = trbZoom.Maximum / (float)(trbZoom.Maximum - trbZoom.Value + 1);
			DrawView();
		}

		/// <summary>
		/// ChangeViewMode
		/// </summary>
		private void ChangeViewMode()
		{
			// Any mode other than 4, including 1, shows the single-view panel.
			switch(_devFormConfig.ViewMode)
			{
				default:
					pnlViewPage1.Visible = true;
					tblViewPage2.Visible = false;
					break;
				
				case 4:
					pnlViewPage1.Visible = false;
					tblViewPage2.Visible = true;
					break;
			}
			// The tab that holds the view shown is selected.
			tblView.SelectedIndex = _devFormConfig.ViewMode == 4 ? 1 : 0;
		}

		/// <summary>
		/// The chosen tab sets the view mode (Single view 1, Four views 4), also in an open
		/// develop-mode window.
		/// </summary>
		private void tblView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Tab index 1 maps to mode 4, and every other index maps to mode 1.
			_devFormConfig.ViewMode = tblView.SelectedIndex == 1 ? 4 : 1;
			ChangeViewMode();
			DrawView();
			// Any open develop-mode window is told about the new mode so that it shows the same
			// mode.
			foreach (Form form in Application.OpenForms)
			{
				if (form is DevelopModeForm)
				{
					((DevelopModeForm)form).ShowViewMode();
				}
			}
		}
		
		/// <summary>
		/// DrawView
		/// </summary>
		private void DrawView()
		{
			if(_devFormConfig.ViewMode == 4)
			{
				// Without map or measurement data, no four-view panel is invalidated.
				if ((_mapConfig.MapData == null) || (_mapConfig.MapData.MapMeasureDt == null))
				{
					return;
				}
				
				// Only the panel for the current layer is redrawn. Layer 3 goes to the first
				// panel, layers 0, 1 and 2 go to the second to fourth panels, and any other value
				// goes to the first panel.
				if (_mapConfig.MapData.CurrentLayer == 3)
				{
					lblView2_1.Invalidate();
				}
				else if (_mapConfig.MapData.CurrentLayer == 0)
				{
					lblView2_2.Invalidate();
				}
				else if (_mapConfig.MapData.CurrentLayer == 1)
				{
					lblView2_3.Invalidate();
				}
				else if (_mapConfig.MapData.CurrentLayer == 2)
				{
					lblView2_4.Invalidate();
				}
				else
				{
					lblView2_1.Invalidate();
				}
			}
			else
			{
				lblView1.Invalidate();
			}
		}

		/// <summary>
		/// lblView2_1_Paint
		/// </summary>
		private void lblView2_1_Paint(object sender, PaintEventArgs e)
		{
			// With no detector selected, nothing is drawn.
			if (_selectedLaserDetector == null)
			{
				return;
			}
			
			try
			{
				// The Image is cleared so that only what is drawn on e.Graphics is shown.
				lblView2_1.Image = null;
				
				UpdateMapConfig();
				// The size is set after UpdateMapConfig because _mapConfig is shared by all
				// panels, so each paint must size it to the panel being drawn.
				_mapConfig.MapDrawingConfig.MapSize = lblView2_1.Size;
				
				_selectedLaserDetector.GetAreaBitmap(e.Graphics, _mapConfig);
				
				if ((_mapConfig.MapData != null) && (_mapConfig.MapData.MapMeasureDt != null))
				{
					string message = string.Format("Update lblView2_1 : {0}", _mapConfig.MapData.CurrentLayer);
					Debug.WriteLine(message);
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// lblView2_2_Paint
		/// </summary>
		private void lblView2_2_Paint(object sender, PaintEventArgs e)
		{
			if (_selectedLaserDetector == null)
			{
				return;
			}
			
			try
			{
				// The same steps as the first panel, sized to this panel.
				lblView2_2.Image = null;
				
				UpdateMapConfig();
				_mapConfig.MapDrawingConfig.MapSize = lblView2_2.Size;
				
				_selectedLaserDetector.GetAreaBitmap(e.Graphics, _mapConfig);
				
				if ((_mapConfig.MapData != null) && (_mapConfig.MapData.MapMeasureDt != null))
				{
					string message = string.Format("Update lblView2_2 : {0}", _mapConfig.MapData.CurrentLayer);
					Debug.WriteLine(message);
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// lblView2_3_Paint
		/// </summary>
		private void lblView2_3_Paint(object sender, PaintEventArgs e)
		{
			if (_selectedLaserDetector == null)
			{
				return;
			}
			
			try
			{
				// The same steps as the first panel, sized to this panel.
				lblView2_3.Image = null;
				
				UpdateMapConfig();
				_mapConfig.MapDrawingConfig.MapSize = lblView2_3.Size;
				
				_selectedLaserDetector.GetAreaBitmap(e.Graphics, _mapConfig);
				
				if ((_mapConfig.MapData != null) && (_mapConfig.MapData.MapMeasureDt != null))
				{
					string message = string.Format("Update lblView2_3 : {0}", _mapConfig.MapData.CurrentLayer);
					Debug.WriteLine(message);
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// lblView2_4_Paint
		/// </summary>
		private void lblView2_4_Paint(object sender, PaintEventArgs e)
		{
			if (_selectedLaserDetector == null)
			{
				return;
			}
			
			try
			{
				// The same steps as the first panel, sized to this panel.
				lblView2_4.Image = null;
				
				UpdateMapConfig();
				_mapConfig.MapDrawingConfig.MapSize = lblView2_4.Size;
				
				_selectedLaserDetector.GetAreaBitmap(e.Graphics, _mapConfig);
				
				if ((_mapConfig.MapData != null) && (_mapConfig.MapData.MapMeasureDt != null))
				{
					string message = string.Format("Update lblView2_4 : {0}", _mapConfig.MapData.CurrentLayer);
					Debug.WriteLine(message);
				}
			}
			catch
			{
			}
		}
		
		#region View Click Event
		
		private void lblView1_Click(object sender, EventArgs e)
		{
			// Both grids lose their selection, and focus moves to the form and then to the view.
			dgvDetectorInformation.ClearSelection();
			dgvDetectorSettings.ClearSelection();
			
			this.Focus();
			lblView1.Focus();
		}
		
		#endregion
		
		#region Telnet Control
		
		private void rbnTelnetEnable_Click(object sender, EventArgs e)
		{
			// Telnet is switched only when a detector is selected; otherwise the click does
			// nothing.
			if (_selectedLaserDetector != null)
			{
				_selectedLaserDetector.TelnetFunction(true);
			}
		}
		
		private void rbnTelnetDisable_Click(object sender, EventArgs e)
		{
			if (_selectedLaserDetector != null)
			{
				_selectedLaserDetector.TelnetFunction(false);
			}
		}
		
		#endregion
	}
}

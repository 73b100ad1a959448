using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Design;
using Microsoft.Win32;

using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;

namespace Crownwood.DotNetMagic.Docking
{
	public class WindowDetailCaptionOffice2007: WindowDetailCaption
	{
        // Private types
        enum ImageIndex
		{
            Close,
			EnabledVerticalMax,
			EnabledVerticalMin,
            AutoHide,
            AutoShow
		}

        // Private constants
        const int _xInset = 3;
        const int _spotWidth = 6;
        const int _yInset = 0;
		const int _yInsetExtra = 5;
		const int _imageWidth = 12;
		const int _imageHeight = 11;
		const int _buttonWidth = 14;
		const int _buttonHeight = 13;
		const int _buttonSpacer = 3;

		// Class constants
		static private ImageList _imagesOffice; 

		// Class variables
		static private int _fixedLength = 0;

        // Instance variables
        private bool _dockLeft;
		private ColorDetails _colorDetails = new ColorDetails();

		static WindowDetailCaptionOffice2007()
		{
			_imagesOffice = ResourceHelper.LoadBitmapStrip(typeof(WindowDetailCaptionIDE),
				"Crownwood.DotNetMagic.Resources.ImagesCaptionOffice2003.bmp",
				new Size(_imageWidth, _imageHeight),
				new Point(0, 0));
		}

		public WindowDetailCaptionOffice2007(DockingManager manager, WindowContent wc, 
											 EventHandler closeHandler, EventHandler restoreHandler, 
											 EventHandler invertAutoHideHandler, ContextHandler contextHandler) : base(manager, wc, new Size(_fixedLength, _fixedLength), closeHandler, restoreHandler, invertAutoHideHandler, contextHandler)
		{
			_dockLeft = false;
			UpdateCaptionHeight(manager.CaptionFont);

			// So we get notified when screen preferences change (e.g. user changes theme)
			SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(OnUserPreferenceChanged);
		}

		public ColorDetails ColorDetails
		{
			get {return _colorDetails;}
		}

		public override void PropogateNameValue(PropogateName name, object value)
		{
			// Let base class have first option
			base.PropogateNameValue(name, value);

			// Update with our own changes
			switch(name)
			{
				case PropogateName.ToIDE:
				case PropogateName.ToGrid:
					DefineButtonRemapping();
					Invalidate();
					break;

				case PropogateName.CaptionHeight:
					UpdateCaptionHeight((Font)value);
					break;
			}
		}

		public override void WindowGotFocus()
		{
			// Only need to redraw if now needs to draw rounded
			SetButtonState();
			Invalidate();
		}

		public override void WindowLostFocus()
		{
			// Only need to redraw is no longer has to draw rounded
			SetButtonState();
			Invalidate();
		}

		public override void NotifyFullTitleText(string title)
		{
			// Show the full window name in the caption
			Text = title;
			Invalidate();
		}

		public override void ParentStateChanged(State newState)
		{
			switch(newState)
			{
				case State.DockLeft:
				case State.DockRight:
				case State.Floating:
					// Always draw horizontally in floating and dockleft|right windows
					_dockLeft = false;
					Dock = DockStyle.Top;
					break;
				case State.DockTop:
				case State.DockBottom:
				{
					// Can we draw sideways?
					if(DockingManager.AllowSideCaptions)
					{
						// Turn on rounded drawing
						_dockLeft = true;
						Dock = DockStyle.Left;
					}
					else
					{
						_dockLeft = false;
						Dock = DockStyle.Top;
					}
				}
				break;
			}

			// Floating windows do not need a hide button, will do it manually anyway
			_ignoreHideButton = (ParentWindow.State == State.Floating);

			// Location was dependant on the orientation, so force recalculation
			RecalculateButtons();
			Invalidate();
		}

		public override void RemovedFromParent(Window parent)
		{
			if (parent != null && Dock != DockStyle.None)
			{
 				Size sz = parent.MinimalSize;

				if (Dock == DockStyle.Left)
					sz.Width = sz.Width - _fixedLength;
				else
					sz.Height = sz.Height - _fixedLength;

				parent.MinimalSize = sz;
			}
		}

		public override void AddedToParent(Window parent)
		{
			if (parent != null && Dock != DockStyle.None)
			{
				Size sz = parent.MinimalSize;

				if (Dock == DockStyle.Left)
					sz.Width = sz.Width + _fixedLength;
				else
					sz.Height = sz.Height + _fixedLength;

				parent.MinimalSize = sz;
			}
		}

		protected override ImageList Images
		{
			get {return _imagesOffice;}
		}

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				SystemEvents.UserPreferenceChanged -= new UserPreferenceChangedEventHandler(OnUserPreferenceChanged);
				_colorDetails.Dispose();
			}
			base.Dispose (disposing);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Cannot drag off a non-focused window
			Form outerForm = this.FindForm();

			if (outerForm!=null && outerForm.ContainsFocus)
			{
				// Change cursor if mouse is over drag bar
				if ((!_dockLeft && (e.X < (_xInset + _spotWidth))) ||
					(_dockLeft && (e.Y > (Height - _xInset - _spotWidth))))
				{
					Cursor = Cursors.SizeAll;
				}
				else
					Cursor = Cursors.Default;
			}
			else
				Cursor = Cursors.Default;

			// Let base class have a chance
			base.OnMouseMove(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			Cursor = Cursors.Default;

			base.OnMouseLeave (e);
		}

		protected override void DefineButtonRemapping()
		{
			// Setup the remapping table to deal with the correct text color
			ColorMap activeTextColor = new ColorMap();
			ColorMap inactiveTextColor = new ColorMap();
			
			// Setup the 'active' to be the specific TextColor
			activeTextColor.OldColor = Color.Black;

			if (this.DockingManager.DefaultActiveTextColor)
				activeTextColor.NewColor = Office2007ColorTable.TabActiveTextColor(
														this.DockingManager.Style, 
														OfficeStyle.LightEnhanced);
			else
				activeTextColor.NewColor = this.DockingManager.ActiveTextColor;

			// Setup the 'inactive' to use the std color
			inactiveTextColor.OldColor = Color.Black;

			if (this.DockingManager.DefaultInactiveTextColor)
				inactiveTextColor.NewColor = Office2007ColorTable.TitleActiveTextColor(
														this.DockingManager.Style);
			else
				inactiveTextColor.NewColor = this.DockingManager.InactiveTextColor;

			_activeAttr.SetRemapTable(new ColorMap[]{activeTextColor}, ColorAdjustType.Bitmap);
			_inactiveAttr.SetRemapTable(new ColorMap[]{inactiveTextColor}, ColorAdjustType.Bitmap);
		}

		protected override void OnAddMaximizeInterface()
		{
			// Set the correct border, size, location
			if (_maxButton != null)
			{
				_maxButton.Size = new Size(_buttonWidth, _buttonHeight);
				_maxButton.Style = VisualStyle.Office2003;
				_maxButton.ImageAttributes = WindowDetailCaption._inactiveAttr;
				SetButtonState();
				Invalidate();
			}
		}

		protected override void UpdateAutoHideImage()
		{
			// If window is pinned then we want the option to unpin
			if (_pinnedImage)
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoShow];
			else
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoHide];

		}

		protected override void UpdateMaximizeImage()
		{
			if (_maxButton!=null && _maxInterface != null)
			{
				bool maxAvailable = _maxInterface.IsMaximizeAvailable(); 
				bool maximized = false;
				if (maxAvailable == false)
				{
					if (_maxButton.Visible)
						_maxButton.Hide();
				}
				else
				{
					// Get the current state for the parent window
					maximized = _maxInterface.IsWindowMaximized(ParentWindow);

					if (!_maxButton.Visible)
						_maxButton.Show();

					if (maximized)
						_maxButton.Image = Images.Images[(int)ImageIndex.EnabledVerticalMin];
					else
						_maxButton.Image = Images.Images[(int)ImageIndex.EnabledVerticalMax];
				}
			}
		}

		protected void SetButtonState()
		{
			if (ParentWindow != null)
			{
				if (ParentWindow.ContainsFocus && !this.DockingManager.DefaultActiveTextColor)
				{
					_closeButton.ImageAttributes = _activeAttr;
					_closeButton.Invalidate();
					
					if (_hideButton != null)
					{
						_hideButton.ImageAttributes = _activeAttr;
						_hideButton.Invalidate();
					}
					
					if (_maxButton != null)
					{
						_maxButton.ImageAttributes = _activeAttr;
						_maxButton.Invalidate();
					}
				}
				else
				{
					_closeButton.ImageAttributes = _inactiveAttr;
					_closeButton.Invalidate();
					
					if (_hideButton != null)
					{
						_hideButton.ImageAttributes = _inactiveAttr;
						_hideButton.Invalidate();
					}
					
					if (_maxButton != null)
					{
						_maxButton.ImageAttributes = _inactiveAttr;
						_maxButton.Invalidate();
					}
				}
			}
		}

		protected override void RecalculateButtons()
		{
			int x, y;

			// Must potentially resize the standard buttons positions
			if (_dockLeft)
			{
				// Calculate possitioning
				x = ((Width - _buttonWidth) / 2) + 1;
				y = _xInset;
					
				if (_showCloseButton)
				{
					_closeButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_closeButton.Anchor = AnchorStyles.Top;
					_closeButton.Show();
					y = y + _buttonHeight;
				}
				else
					_closeButton.Hide();

				// Show hide button?
				if (_showHideButton && !_ignoreHideButton)
				{
					_hideButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_hideButton.Anchor = AnchorStyles.Top;
					_hideButton.Show();
					y = y + _buttonHeight;
					UpdateAutoHideImage();
				}
				else
					_hideButton.Hide();

				// Does the button exist yet?
				if (_maxButton!=null)
				{
					_maxButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_maxButton.Anchor = AnchorStyles.Top;
					y = y + _buttonHeight;
					UpdateMaximizeImage();
				}
			}
			else
			{
				// Calculate possitioning
				x = Width - _buttonWidth - _xInset;
				y = (Height - _buttonHeight) / 2;

				if (_showCloseButton)
				{
					_closeButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_closeButton.Anchor = AnchorStyles.Right;

					// Bring button to the front
					_closeButton.Show();

					// Move along for next button
					x = x - _buttonWidth;
				}
				else
					_closeButton.Hide();

				// Show hide button?
				if (_showHideButton && !_ignoreHideButton)
				{
					_hideButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_hideButton.Anchor = AnchorStyles.Right;

					// Bring button to the front
					_hideButton.Show();

					// Move along for next button
					x = x - _buttonWidth;
					UpdateAutoHideImage();
				}
				else
					_hideButton.Hide();
			
				// Does the button exist yet?
				if (_maxButton!=null)
				{
					_maxButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_maxButton.Anchor = AnchorStyles.Right;

					// Move along for next button
					x = x - _buttonWidth;
					UpdateMaximizeImage();
				}
			}
		}

		protected void UpdateCaptionHeight(Font captionFont)
		{
			// Calculate the size for caption height
			// The caption bar should always be large enough to draw the font and the buttons.
			_fixedLength = (int)captionFont.GetHeight() + (2 * _yInsetExtra);

            // Calculate the smallest size values
            int fontHeight = _dockLeft ? _buttonWidth + 1 : _buttonWidth;

            if (_fixedLength < fontHeight)
                _fixedLength = fontHeight;

			Size = new Size(_fixedLength, _fixedLength);

			RecalculateButtons();

			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Do nothing! We do all the painting in OnPaint instead
		}

        protected override void OnPaint(PaintEventArgs e)
        {
			// Must make sure caption buttons have the correct state
			UpdateMaximizeImage();
			SetButtonState();

			bool fullColorSet = false;

			if (ParentWindow != null)
				fullColorSet = ParentWindow.ContainsFocus;
	
			Color lightColor;
			Color darkColor;
			Color textColor;
			Color borderColor;		

			// Decide the colors to use during the gradient drawing
			if (fullColorSet)
			{
				if(this.DockingManager.DefaultActiveColor)
				{
					lightColor = Office2007ColorTable.CheckedActiveLight(this.DockingManager.Style);
					darkColor  = Office2007ColorTable.CheckedActiveDark(this.DockingManager.Style);
				}
				else
				{
					lightColor = ControlPaint.Light(this.DockingManager.ActiveColor);
					darkColor  = ControlPaint.Dark(this.DockingManager.ActiveColor);
				}

				textColor = Office2007ColorTable.TabActiveTextColor(
										this.DockingManager.Style, 
										OfficeStyle.LightEnhanced);
				borderColor = Office2007ColorTable.BorderColor(
										this.DockingManager.Style);

			}
			else
			{
				if(this.DockingManager.DefaultBackColor)
				{
					lightColor = Office2007ColorTable.TitleActiveLight(this.DockingManager.Style);
					darkColor  = Office2007ColorTable.TitleActiveDark(this.DockingManager.Style);
				}
				else
				{
					lightColor = ControlPaint.Light(this.DockingManager.BackColor);
					darkColor  = ControlPaint.Dark(this.DockingManager.BackColor);
				}

				textColor = Office2007ColorTable.TitleActiveTextColor(this.DockingManager.Style);
				borderColor = Office2007ColorTable.BorderColor(this.DockingManager.Style);
			}

			Color gripDarkColor;
			Color gripLightColor;
			
			// Decide the colors to be used when drawing the drag handles
			if(this.DockingManager.DefaultBackColor)
			{
				gripDarkColor = Office2007ColorTable.StatusBarGripDark(this.DockingManager.Style);
				gripLightColor = Office2007ColorTable.StatusBarGripLight(this.DockingManager.Style);
			}
			else
			{
				gripDarkColor = ControlPaint.DarkDark(this.DockingManager.BackColor);
				gripLightColor = ControlPaint.LightLight(this.DockingManager.BackColor);
			}

			// Draw the appropriate background gradient
			if ((ClientRectangle.Width > 0) && (ClientRectangle.Height > 0))
			{
				using(LinearGradientBrush backFill = new LinearGradientBrush(ClientRectangle, 
														lightColor, 
														darkColor, 
														_dockLeft ? 0f : 90f))
					e.Graphics.FillRectangle(backFill, ClientRectangle);
			}

			// Get size of caption control
			Size captionSize = ClientSize;

			// We need to work differently if drawing normally or drawing sideways
			if (_dockLeft)
			{
				// Draw border around the entire window part
				using(Pen borderPen = new Pen(borderColor))
					e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, _fixedLength - 1, Height - 1));
				
				// Work out the maximum rectangle for drawing caption title
				int height = captionSize.Height - _buttonWidth - _xInset;
				int width = captionSize.Width;

				Rectangle drawZone = new Rectangle(0, 0, width + 1, height);

                // Draw the handles directly on the combined icon and text zone
                CommandDraw.DrawHandles(e.Graphics, VisualStyle.Office2003, new Rectangle(drawZone.X, drawZone.Bottom - 3 - 6, drawZone.Width, 6),
														gripDarkColor,
                                                        gripLightColor,
                                                        false);

                // Add inset around the text zone
                drawZone.Height -= (_xInset + _imageWidth);

                drawZone.X += 1;
                drawZone.Width -= 2;

				// Show close button?
				if ( _showCloseButton )
				{
					drawZone.Y += _buttonWidth;
					drawZone.Height -= _buttonWidth;
				}

				// Show auto hide button?
				if ( _showHideButton && !_ignoreHideButton)
				{
					drawZone.Y += _buttonWidth;
					drawZone.Height -= _buttonWidth;
				}

				// Show maximize button?
				if ( (_maxButton != null) && _maxInterface.IsMaximizeAvailable() )
				{
					drawZone.Y += _buttonWidth;
					drawZone.Height -= _buttonWidth;
				}

				using(StringFormat drawFormat = new StringFormat())
				{
					drawFormat.Alignment = StringAlignment.Near;
					drawFormat.LineAlignment = StringAlignment.Center;
					drawFormat.Trimming = StringTrimming.EllipsisCharacter;
					drawFormat.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

					using(Brush textBrush = new SolidBrush(textColor))
						DrawHelper.DrawReverseString(e.Graphics, Text, DockingManager.CaptionFont, drawZone, textBrush, drawFormat);
				}
			}
			else
			{
				// Draw border around the entire window part
				using(Pen borderPen = new Pen(borderColor))
					e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, Width - 1, _fixedLength - 1));

				// Work out the maximum rectangle for drawing caption title
				int width = captionSize.Width - _buttonWidth - _xInset;
				int height = captionSize.Height;

				// Do not allow any image drawing
				Rectangle drawZone = new Rectangle(0, 0, width, height + 1);

                // Draw the handles directly on the combined icon and text zone
                CommandDraw.DrawHandles(e.Graphics, VisualStyle.Office2003, new Rectangle(drawZone.X + _xInset, drawZone.Y, _spotWidth, drawZone.Height),
														gripDarkColor,
                                                        gripLightColor,
                                                        true);

				// Add inset around the text zone
				drawZone.X += _xInset + _spotWidth;

				drawZone.Y += 1;
				drawZone.Height -= 2;

				// Show close button?
				if (_showCloseButton)
					drawZone.Width -= _buttonWidth;

				// Show auto hide button?
				if (_showHideButton && !_ignoreHideButton)
					drawZone.Width -= _buttonWidth;

				// Show maximize button?
				if ((_maxButton != null) && _maxInterface.IsMaximizeAvailable())
					drawZone.Width -= _buttonWidth;

				using(StringFormat drawFormat = new StringFormat(StringFormatFlags.NoClip))
				{
					drawFormat.Alignment = (RightToLeft != RightToLeft.Yes) ? StringAlignment.Near : StringAlignment.Far;
					drawFormat.LineAlignment = StringAlignment.Center; 
					drawFormat.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
					drawFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;

					using(Brush textBrush = new SolidBrush(textColor))
						using(new UseClearTypeGridFit(e.Graphics))
							e.Graphics.DrawString(Text, DockingManager.CaptionFont, textBrush, drawZone, drawFormat);
				}
			}

			// Refresh drawing of the close button in case have over-drawn it
			_closeButton.Refresh();
        }

		private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			// Refresh the color details object
			_colorDetails.Reset();
		}

		protected override void CreateMaxButton()
		{
			// This type defaults slightly different
			_maxButton = DockingManager.Factory.CreateOffice2007CaptionButton(this);	
		}

		protected override void CreateButtons()
		{
			// As long as no close button, we need to build all the buttons
			if (_closeButton == null)
			{
				// Create the caption buttons
				_closeButton = DockingManager.Factory.CreateOffice2007CaptionButton(this);
				_closeButton.Image = Images.Images[(int)ImageIndex.Close];
                _closeButton.Style = VisualStyle.Office2003;

				_hideButton = DockingManager.Factory.CreateOffice2007CaptionButton(this);
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoHide];
                _hideButton.Style = VisualStyle.Office2003;

				// All the standard buttons will be this size
				_closeButton.Size = new Size(_buttonWidth, _buttonHeight);
				_hideButton.Size = new Size(_buttonWidth, _buttonHeight);

				// We will reposition ourselves on size changes
				_closeButton.Anchor = AnchorStyles.Right;
				_hideButton.Anchor = AnchorStyles.Right;			

				// Correctly position the buttons in a new object
				_closeButton.Location = new Point(_fixedLength - _buttonWidth - _xInset, (_fixedLength - _buttonHeight) / 2);
				_hideButton.Location = new Point(_fixedLength - 22, (_fixedLength - _buttonHeight) / 2);
			
				_closeButton.ImageAttributes = WindowDetailCaptionOffice2007._inactiveAttr;
				_hideButton.ImageAttributes = WindowDetailCaptionOffice2007._inactiveAttr;

				// These these to our custom control
				Controls.Add(_closeButton);
				Controls.Add(_hideButton);
			}

			// Let base class do its processing
			base.CreateButtons();
		}
	}
}

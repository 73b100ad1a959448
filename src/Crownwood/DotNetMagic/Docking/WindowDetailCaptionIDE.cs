/*
 * Draws an IDE-style caption strip for a docked window, holding close, auto-hide and maximize
 * buttons and the title text. The strip lies along the top of the window, or down its left edge
 * when the window is docked top or bottom and side captions are allowed. UpdateCaptionHeight turns
 * the caption font and button size into the static _fixedLength, and RecalculateButtons then lays
 * the buttons out from that length and the DockLeft flag. Focus changes go through SetButtonState,
 * which swaps each button's back color and color-remap attributes. OnPaint draws the frame and the
 * text in the space the buttons leave.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;

namespace Crownwood.DotNetMagic.Docking
{
	public class WindowDetailCaptionIDE : WindowDetailCaption
	{
		/// <summary>
		/// Member order matches the image order in the loaded bitmap strip, so casting a member to
		/// int picks that image from Images.
		/// </summary>
		private enum ImageIndex
		{
			Close,
			EnabledVerticalMax,
			EnabledVerticalMin,
			AutoHide,
			AutoShow
		};

		/// <summary>
		/// Each 12x11 image sits inside a 14x13 button, leaving one pixel of margin on every side.
		/// </summary>
		private const int _imageWidth  = 12;
		private const int _imageHeight = 11;
		private const int _buttonWidth  = 14;
		private const int _buttonHeight = 13;

		/// <summary>
		/// The image list is static, so every caption of this type shares it.
		/// </summary>
		private static ImageList _imagesIDE;
		/// <summary>
		/// Static, so every instance shares one length. Each UpdateCaptionHeight call resizes the
		/// caption doing the call, but also changes the value every other instance later uses for
		/// layout and for parent minimum sizes.
		/// </summary>
		private static int _fixedLength;
		private bool _dockLeft;

		/// <summary>
		/// Cuts the embedded bitmap strip into 12x11 images, one per ImageIndex member.
		/// </summary>
		static WindowDetailCaptionIDE()
		{
			// Load images from embedded bitmap strip resource
			_imagesIDE = ResourceHelper.LoadBitmapStrip(typeof(WindowDetailCaptionIDE), 
				"Crownwood.DotNetMagic.Resources.ImagesCaptionIDE.bmp", 
				new Size(_imageWidth, _imageHeight), new Point(0, 0));
		}

		/// <summary>
		/// The base receives a square built from the shared _fixedLength before this instance has
		/// measured its font, which is zero for the first instance. UpdateCaptionHeight then
		/// replaces it with the real size.
		/// </summary>
		public WindowDetailCaptionIDE(DockingManager manager, 
									  WindowContent wc, 
									  EventHandler closeHandler,
									  EventHandler restoreHandler, 
									  EventHandler invertAutoHideHandler,
									  ContextHandler contextHandler) 
            : base(manager, wc, new Size(_fixedLength, _fixedLength), closeHandler, 
				   restoreHandler, invertAutoHideHandler, contextHandler)
		{
			// Default values
			DockLeft = false;

			// Update size
			UpdateCaptionHeight(manager.CaptionFont);
		}

		public bool DockLeft
		{
			get {return _dockLeft;}
			set {_dockLeft = value;}
		}

		/// <summary>
		/// These virtual metrics feed the height formula, button layout and painting, so a subclass
		/// can change spacing by overriding them.
		/// </summary>
		public virtual int YInset
		{
			get {return 3;}
		}

		public virtual int YInsetExtra
		{
			get {return 3;}
		}

		public virtual int ButtonSpacer
		{
			get {return 3;}
		}

		public virtual int LocationExtra
		{
			get {return 0;}
		}

		/// <summary>
		/// A color change rebuilds the image remap tables so the button glyphs follow the new text
		/// colors. A font change resizes the strip and relays the buttons.
		/// </summary>
		public override void PropogateNameValue(PropogateName name, object value)
		{
			// Let base class do any work first
			base.PropogateNameValue(name, value);

			switch(name)
			{
				case PropogateName.ActiveColor:
				case PropogateName.InactiveColor:
					DefineButtonRemapping();
					Invalidate();
					break;
				case PropogateName.CaptionFont:
					UpdateCaptionHeight((Font)value);
					break;
			}
		}

		/// <summary>
		/// Focus events only restyle the buttons and repaint. OnPaint reads ContainsFocus itself to
		/// choose the active or inactive drawing.
		/// </summary>
		public override void WindowGotFocus()
		{
			SetButtonState();
			Invalidate();
		}

		public override void WindowLostFocus()
		{
			SetButtonState();
			Invalidate();
		}

		public override void NotifyFullTitleText(string title)
		{
			Text = title;
			Invalidate();
		}

		/// <summary>
		/// Floating and side-docked windows get a caption along the top. Top- or bottom-docked
		/// windows get a vertical caption on the left only when the manager allows side captions.
		/// The auto-hide button is suppressed while the parent floats.
		/// </summary>
		public override void ParentStateChanged(State newState)
		{
			switch(newState)
			{
				case State.Floating:
				case State.DockLeft:
				case State.DockRight:
					DockLeft = false;
					Dock = DockStyle.Top;
					break;
				case State.DockTop:
				case State.DockBottom:
					if (DockingManager.AllowSideCaptions)
					{
						DockLeft = true;
						Dock = DockStyle.Left;
					}
					else
					{
						DockLeft = false;
						Dock = DockStyle.Top;
					}
					break;
			}

			// Do we display the AutoHide button
			_ignoreHideButton = (ParentWindow.State == State.Floating);

			// Match new layout to window state
			RecalculateButtons();

			// Changed so needs updating
			Invalidate();
		}

		/// <summary>
		/// Undoes AddedToParent by subtracting the caption thickness from the parent's minimum
		/// size. It matches the earlier addition only if Dock and the shared _fixedLength have not
		/// changed since then.
		/// </summary>
		public override void RemovedFromParent(Window parent)
		{
			// Only if in configured mode
			if ((parent != null) && (Dock != DockStyle.None))
			{
				// What is the current minimum size
				Size size = parent.MinimalSize;

				// Modify minimum size to account for captions height
				if (Dock == DockStyle.Left)
					size.Width = size.Width - _fixedLength;
				else
					size.Height = size.Height - _fixedLength;

				// Save potentially modified minimum size
				parent.MinimalSize = size;
			}
		}

		protected override ImageList Images
		{
			get {return _imagesIDE;}
		}

		/// <summary>
		/// Each remap table turns black pixels of the button bitmaps into the active or inactive
		/// text color. The active or inactive attribute set is then handed to a button by
		/// SetButtonState.
		/// </summary>
		protected override void DefineButtonRemapping()
		{
			// Define mappings
			ColorMap activeText = new ColorMap();
			ColorMap inactiveText = new ColorMap();
			activeText.OldColor = Color.Black;
			activeText.NewColor = DockingManager.ActiveTextColor;
			inactiveText.OldColor = Color.Black;
			inactiveText.NewColor = DockingManager.InactiveTextColor;

			// Change the default color map to use specified color and one black
			_activeAttr.SetRemapTable(new ColorMap[] { activeText }, ColorAdjustType.Bitmap);
			_inactiveAttr.SetRemapTable(new ColorMap[] { inactiveText }, ColorAdjustType.Bitmap);
		}

		/// <summary>
		/// Grows the parent's minimum size by the caption thickness, adding to the width for a left
		/// caption and to the height otherwise. A caption with DockStyle.None leaves the parent
		/// unchanged.
		/// </summary>
		public override void AddedToParent(Window parent)
		{
			// Only if in configured mode
			if ((parent != null) && (Dock != DockStyle.None))
			{
				// What is the current minimum size
				Size size = parent.MinimalSize;

				// Modify minimum size to account for captions height
				if (Dock == DockStyle.Left)
					size.Width = size.Width + _fixedLength;
				else
					size.Height = size.Height + _fixedLength;

				// Save potentially modified minimum size
				parent.MinimalSize = size;
			}
		}

		/// <summary>
		/// The maximize button starts with inactive attributes and the caption's back color. The
		/// SetButtonState call switches it to the active look at once if the parent already has
		/// focus.
		/// </summary>
		protected override void OnAddMaximizeInterface()
		{
			// Setup the appearance of the maximize button
			if (_maxButton != null)
			{
				_maxButton.Size = new Size(_buttonWidth, _buttonHeight);
				_maxButton.Style = VisualStyle.Plain;
				_maxButton.BackColor = this.BackColor;
				_maxButton.ImageAttributes = _inactiveAttr;
				
				SetButtonState();
				Invalidate();
			}
		}	

		/// <summary>
		/// When _pinnedImage is set, the button shows the AutoShow image, otherwise the AutoHide
		/// image.
		/// </summary>
		protected override void UpdateAutoHideImage()
		{
			if (_pinnedImage)
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoShow];
			else
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoHide];
		}

		/// <summary>
		/// Hides the button when maximizing is unavailable. Otherwise it shows the button with the
		/// minimize image while the parent is maximized and the maximize image while it is not.
		/// OnPaint calls this on every paint, so the image tracks state changes without a separate
		/// notification.
		/// </summary>
		protected override void UpdateMaximizeImage()
		{
			if (_maxButton != null)
			{
				if (_maxInterface != null)
				{
					bool available = _maxInterface.IsMaximizeAvailable();

					// Is button availability changing?
					if (!available)
					{
						// Only if visible do we need to hide
						if (_maxButton.Visible)
							_maxButton.Hide();
					}
					else
					{
						// Are we maximized?
						bool maximized = _maxInterface.IsWindowMaximized(ParentWindow);

						// Only when hidden do we need to show button
						if (!_maxButton.Visible)
							_maxButton.Show();

						if (maximized)
							_maxButton.Image = Images.Images[(int)ImageIndex.EnabledVerticalMin];
						else
							_maxButton.Image = Images.Images[(int)ImageIndex.EnabledVerticalMax];
					}
				}
			}
		}

		/// <summary>
		/// The button's back color doubles as a record of its current look, so a button is only
		/// restyled and invalidated when focus has actually moved. Repeated calls from OnPaint
		/// therefore cost nothing once the state is settled.
		/// </summary>
		protected virtual void SetButtonState()
		{		
			if (ParentWindow != null)
			{
				if (ParentWindow.ContainsFocus)
				{
					if (_closeButton.BackColor != DockingManager.ActiveColor)
					{
						_closeButton.BackColor = DockingManager.ActiveColor;
						_closeButton.ImageAttributes = _activeAttr;
						_closeButton.Invalidate();
					}

					if ((_hideButton != null) && (_hideButton.BackColor != DockingManager.ActiveColor))
					{
						_hideButton.BackColor = DockingManager.ActiveColor;
						_hideButton.ImageAttributes = _activeAttr;
						_hideButton.Invalidate();
					}

					if ((_maxButton != null) && (_maxButton.BackColor != DockingManager.ActiveColor))
					{
						_maxButton.BackColor = DockingManager.ActiveColor;
						_maxButton.ImageAttributes = _activeAttr;
						_maxButton.Invalidate();
					}
				}
				else
				{
					if (_closeButton.BackColor != this.BackColor)
					{
						_closeButton.BackColor = this.BackColor;
						_closeButton.ImageAttributes = _inactiveAttr;
						_closeButton.Invalidate();
					}

					if ((_hideButton != null) && (_hideButton.BackColor != this.BackColor))
					{
						_hideButton.BackColor = this.BackColor;
						_hideButton.ImageAttributes = _inactiveAttr;
						_hideButton.Invalidate();
					}

					if ((_maxButton != null) && (_maxButton.BackColor != this.BackColor))
					{
						_maxButton.BackColor = this.BackColor;
						_maxButton.ImageAttributes = _inactiveAttr;
						_maxButton.Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// Vertical captions stack buttons downward from ButtonSpacer, centred across the strip.
		/// With _fixedLength 27, x = (27 - 6 - 14) / 2 + 3 = 6, and the buttons sit at y = 3, 16
		/// and 29.
		/// </summary>
		protected override void RecalculateButtons()
		{
			if (DockLeft)
			{
				int x = LocationExtra + (_fixedLength - (YInset * 2) - _buttonWidth) / 2 + YInset;
				int y = ButtonSpacer;

				if (_showCloseButton)
				{
					_closeButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_closeButton.Anchor = AnchorStyles.Top;
					_closeButton.Show();
					y += _buttonHeight;
				}
				else
					_closeButton.Hide();

				if (_showHideButton && !_ignoreHideButton)
				{
					_hideButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_hideButton.Anchor = AnchorStyles.Top;
					_hideButton.Show();
					y += _buttonHeight;
					UpdateAutoHideImage();
				}
				else
					_hideButton.Hide();
				
				if (_maxButton != null)
				{
					_maxButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_maxButton.Anchor = AnchorStyles.Top;
					y += _buttonHeight;
					UpdateMaximizeImage();
				}
			}
			else
			{
				// Horizontal captions place buttons right to left with no gap between them. With
				// Width 200 and _fixedLength 26, close goes at x 183, hide at 169 and maximize at
				// 155, all at y = (26 - 6 - 13) / 2 + 3 = 6. The Right anchor keeps them against
				// the right edge when the caption resizes.
				int x = Width - _buttonWidth - ButtonSpacer;
				int y = LocationExtra + (_fixedLength - (YInset * 2) - _buttonHeight) / 2 + YInset;

				if (_showCloseButton)
				{
					_closeButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_closeButton.Anchor = AnchorStyles.Right;
					_closeButton.Show();
					x -= _buttonWidth;
				}
				else
					_closeButton.Hide();

				if (_showHideButton && !_ignoreHideButton)
				{
					_hideButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_hideButton.Anchor = AnchorStyles.Right;
					_hideButton.Show();
					x -= _buttonWidth;
					UpdateAutoHideImage();
				}
				else
					_hideButton.Hide();
 
				if (_maxButton != null)
				{
					_maxButton.SetBounds(x, y, _buttonWidth, _buttonHeight);
					_maxButton.Anchor = AnchorStyles.Right;
					x -= _buttonWidth;
					UpdateMaximizeImage();
				}
			}

			Invalidate();
		}

		/// <summary>
		/// Buttons are created only once, but their images, style, size and anchors are reset on
		/// every call. The locations set here are provisional, sized against _fixedLength, and
		/// RecalculateButtons overwrites them whenever it runs.
		/// </summary>
		protected override void CreateButtons()
		{
			if (_closeButton == null)
			{
				_closeButton = new ButtonWithStyle();
				_closeButton.BackColor = this.BackColor;
			}
			
			_closeButton.Image = Images.Images[(int)ImageIndex.Close];
			_closeButton.Style = VisualStyle.Plain;

			if (_hideButton == null)
			{
				_hideButton = new ButtonWithStyle();
				_hideButton.BackColor = this.BackColor;
			}

			_hideButton.Image = Images.Images[(int)ImageIndex.AutoHide];
			_hideButton.Style = VisualStyle.Plain;

			_closeButton.Size = new System.Drawing.Size(_buttonWidth, _buttonHeight);
			_hideButton.Size = new System.Drawing.Size(_buttonWidth, _buttonHeight);

			_closeButton.Anchor = AnchorStyles.Right;
			_hideButton.Anchor = AnchorStyles.Right;

			_closeButton.Location = new System.Drawing.Point(_fixedLength - _buttonWidth - ButtonSpacer, (_fixedLength - (YInset * 2) - _buttonHeight) / 2 + YInset);
			_hideButton.Location = new System.Drawing.Point(_fixedLength - ((_buttonWidth - ButtonSpacer) * 2), (_fixedLength - (YInset * 2) - _buttonHeight) / 2 + YInset);
		
			_closeButton.ImageAttributes = _inactiveAttr;
			_hideButton.ImageAttributes = _inactiveAttr;

			this.Controls.Add(_closeButton);
			this.Controls.Add(_hideButton);

			base.CreateButtons();
		}

		/// <summary>
		/// The thickness is the font height plus both insets on each side, raised if needed to fit
		/// a button plus the same padding. For a 13-pixel font in a top caption, 13 + 12 = 25 is
		/// below 13 + 12 + 1 = 26, so the strip becomes 26. A left caption measures against the
		/// button width instead and would get 27.
		/// </summary>
		protected void UpdateCaptionHeight(Font captionFont)
		{
			_fixedLength = (int)captionFont.GetHeight() + ((YInset + YInsetExtra) * 2);

			// Work out minimum size of caption
			int buttonSize;
			if (!DockLeft)
				buttonSize = _buttonHeight + ((YInset + YInsetExtra) * 2) + 1;
			else
				buttonSize = _buttonWidth + ((YInset + YInsetExtra) * 2) + 1;

			// Is button needing more space than font?
			if (_fixedLength < buttonSize)
				_fixedLength = buttonSize;

			// Update size to new values
			this.Size = new Size(_fixedLength, _fixedLength);
		
			// Update positioning of buttons
			RecalculateButtons();
			Invalidate();
		}

		/// <summary>
		/// OnPaint fills the clip rectangle itself, so skipping the default background avoids
		/// painting the area twice.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Do no bother with background painting
		}

		/// <summary>
		/// The maximize image and button colors are re-synced before drawing, so the text area
		/// computed below agrees with which buttons are visible.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) 
		{
			bool focused = false;

			// Active caption uses different colors
			if (ParentWindow != null)
				focused = ParentWindow.ContainsFocus;
		
			// May need to update the maximize image in changes
			UpdateMaximizeImage();

			// Ensure correct button colors
			SetButtonState();

			// Grab client size
			Size clientSize = this.ClientSize;

			if (DockLeft)
			{
				// We are using vertical captions
				int height = clientSize.Height - ButtonSpacer;
				// For a 27x300 client area, height is 297 and width is 21, giving an outer
				// rectangle of (3, 0, 19, 297).
				int width = clientSize.Width - (YInset * 2);

				// Define outer relects
				Rectangle outer = new Rectangle(YInset, 0, width - YInset + 1, height);

				// Create backing brush for whole area
				using(SolidBrush backing = new SolidBrush(BackColor))
				{
					// Create any brushes required
					using(SolidBrush activeBack = new SolidBrush(DockingManager.ActiveColor),
						activeText = new SolidBrush(DockingManager.ActiveTextColor),
						inactiveText = new SolidBrush(DockingManager.InactiveTextColor))
					{
						// When focused, the outer rectangle is filled with the active color. The
						// text area is then shrunk by one pixel on each side and pushed down past
						// every visible button, using each button's width plus the spacer. With
						// only the close button shown, the rectangle becomes (4, 17, 17, 277).
						if (focused)
						{
							// Paint border in focus color
							e.Graphics.FillRectangle(backing, e.ClipRectangle);
							e.Graphics.FillRectangle(activeBack, outer);

							// Define inner rectangle
							outer.Height -= ButtonSpacer;
							outer.X++;
							outer.Width -= 2;
							
							if (_showCloseButton)
							{
								outer.Y += (_closeButton.Width + ButtonSpacer);
								outer.Height -= (_closeButton.Width + ButtonSpacer);
							}

							if (_showHideButton && !_ignoreHideButton)
							{
								outer.Y += (_hideButton.Width + ButtonSpacer);
								outer.Height -= (_hideButton.Width + ButtonSpacer);
							}

							if ((_maxButton != null) && (_maxInterface.IsMaximizeAvailable()))
							{
								outer.Y += (_maxButton.Width + ButtonSpacer);
								outer.Height -= (_maxButton.Width + ButtonSpacer);
							}
						
							// Paint the caption text
							using(StringFormat format = new StringFormat(StringFormatFlags.NoClip))
							{
								// Right-to-left controls align the text to the far end of the
								// vertical run.
								format.Alignment = RightToLeft==RightToLeft.Yes?StringAlignment.Far:StringAlignment.Near;
								format.LineAlignment = StringAlignment.Center;
								format.Trimming = StringTrimming.EllipsisCharacter;
								format.FormatFlags = StringFormatFlags.DirectionVertical |
									StringFormatFlags.NoWrap;
								DrawHelper.DrawReverseString(e.Graphics, Text, DockingManager.CaptionFont, outer, activeText, format);
							}
						}
						else
						{
							// Paint border and background not focused
							e.Graphics.FillRectangle(backing, e.ClipRectangle);

							// When unfocused, the frame is four separate lines in a lightened
							// inactive text color, each stopping a pixel short of the corners. The
							// text area is then reduced exactly as in the focused branch.
							using(Pen borderPen = new Pen(ControlPaint.LightLight(DockingManager.InactiveTextColor)))
							{
								e.Graphics.DrawLine(borderPen, YInset, 1, YInset, height - 2);
								e.Graphics.DrawLine(borderPen, width, 1, width, height - 2);
								e.Graphics.DrawLine(borderPen, YInset + 1, 0, width - 1, 0);
								e.Graphics.DrawLine(borderPen, YInset + 1, height - 1, width - 1, height - 1);

								// Define inner rectangle
								outer.Height -= ButtonSpacer;
								outer.X++;
								outer.Width -= 2;
							
								if (_showCloseButton)
								{
									outer.Y += (_closeButton.Width + ButtonSpacer);
									outer.Height -= (_closeButton.Width + ButtonSpacer);
								}

								if (_showHideButton && !_ignoreHideButton)
								{
									outer.Y += (_hideButton.Width + ButtonSpacer);
									outer.Height -= (_hideButton.Width + ButtonSpacer);
								}

								if ((_maxButton != null) && (_maxInterface.IsMaximizeAvailable()))
								{
									outer.Y += (_maxButton.Width + ButtonSpacer);
									outer.Height -= (_maxButton.Width + ButtonSpacer);
								}

								using(StringFormat format = new StringFormat(StringFormatFlags.NoClip))
								{
									format.Alignment = RightToLeft==RightToLeft.Yes?StringAlignment.Far:StringAlignment.Near;
									format.LineAlignment = StringAlignment.Center;
									format.Trimming = StringTrimming.EllipsisCharacter;
									format.FormatFlags = StringFormatFlags.DirectionVertical |
										StringFormatFlags.NoWrap;
									DrawHelper.DrawReverseString(e.Graphics, Text, DockingManager.CaptionFont, outer, inactiveText, format);
								}
							}
						}
					}
				}
			}
			else
			{
				// We are using horizontal captions
				int width = clientSize.Width - ButtonSpacer;
				// For a 200x26 client area, width is 197 and height is 20, giving an outer
				// rectangle of (0, 3, 197, 18).
				int height = clientSize.Height - (YInset * 2);

				// Define outer relects
				Rectangle outer = new Rectangle(0, YInset, width, height - YInset + 1);

				// Create backing brush for whole area
				using(SolidBrush backing = new SolidBrush(BackColor))
				{
					using(SolidBrush activeBack = new SolidBrush(DockingManager.ActiveColor),
						activeText = new SolidBrush(DockingManager.ActiveTextColor),
						inactiveText = new SolidBrush(DockingManager.InactiveTextColor))
					{
						// When focused, the text starts ButtonSpacer in from the left, one pixel
						// below the fill's top, and narrows by each visible button's width plus
						// the spacer. With close and hide shown, the area is 163 wide.
						if (focused)
						{
							// Paint border in focus color
							e.Graphics.FillRectangle(backing, e.ClipRectangle);
							e.Graphics.FillRectangle(activeBack, outer);

							// Define inner rectangle
							outer.X += ButtonSpacer;
							outer.Y++;
							outer.Height -= 2;
							
							if (_showCloseButton)
								outer.Width -= (_closeButton.Width + ButtonSpacer);

							if (_showHideButton && !_ignoreHideButton)
								outer.Width -= (_hideButton.Width + ButtonSpacer);

							if ((_maxButton != null) && (_maxInterface.IsMaximizeAvailable()))
								outer.Width -= (_maxButton.Width + ButtonSpacer);
						
							// Paint the caption text
							using(StringFormat format = new StringFormat(StringFormatFlags.NoClip))
							{
								format.Alignment = RightToLeft==RightToLeft.Yes?StringAlignment.Far:StringAlignment.Near;
								format.LineAlignment = StringAlignment.Center;
								format.Trimming = StringTrimming.EllipsisCharacter;
								format.FormatFlags = StringFormatFlags.NoWrap;
								e.Graphics.DrawString(Text, DockingManager.CaptionFont, activeText, outer, format);
							}
						}
						else
						{
							// Paint border and background not focused
							e.Graphics.FillRectangle(backing, e.ClipRectangle);

							// When unfocused, the four border lines trace the same outer rectangle
							// with open corners, and the text area is computed as in the focused
							// branch.
							using(Pen borderPen = new Pen(ControlPaint.LightLight(DockingManager.InactiveTextColor)))
							{
								e.Graphics.DrawLine(borderPen, 1, YInset, width - 2, YInset);
								e.Graphics.DrawLine(borderPen, 1, height, width - 2, height);
								e.Graphics.DrawLine(borderPen, 0, YInset + 1, 0, height - 1);
								e.Graphics.DrawLine(borderPen, width - 1, YInset + 1, width - 1, height - 1);

								// Define inner rectangle
								outer.X += ButtonSpacer;
								outer.Y++;
								outer.Height -= 2;

								if (_showCloseButton)
									outer.Width -= (_closeButton.Width + ButtonSpacer);

								if (_showHideButton && !_ignoreHideButton)
									outer.Width -= (_hideButton.Width + ButtonSpacer);

								if ((_maxButton != null) && (_maxInterface.IsMaximizeAvailable()))
									outer.Width -= (_maxButton.Width + ButtonSpacer);

								using(StringFormat format = new StringFormat(StringFormatFlags.NoClip))
								{
									format.Alignment = RightToLeft==RightToLeft.Yes?StringAlignment.Far:StringAlignment.Near;
									format.LineAlignment = StringAlignment.Center;
									format.Trimming = StringTrimming.EllipsisCharacter;
									format.FormatFlags = StringFormatFlags.NoWrap;
									// NoWrap with ellipsis trimming keeps the title on one line,
									// cut off before the buttons' space.
									e.Graphics.DrawString(Text, DockingManager.CaptionFont, inactiveText, outer, format);
								}
							}
						}
					}
				}
			}

			// Force buttons to repaint
			_closeButton.Refresh();
		}
	}
}

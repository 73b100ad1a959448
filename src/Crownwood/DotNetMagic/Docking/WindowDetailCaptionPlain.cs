using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;

namespace Crownwood.DotNetMagic.Docking
{
	[ToolboxItem(false)]
	public class WindowDetailCaptionPlain : WindowDetailCaption
	{
		// Constants
		private const int _inset = 3;
		private const int _offset = 5;
		private const int _fixedLength = 14;
		private const int _imageWidth = 10;
		private const int _imageHeight = 10;
		private const int _buttonWidth = 12;
		private const int _buttonHeight = 12;
		private const int _insetButton = 2;

		// Class members
		private static ImageList _imagesPlain;

		// Instance members
		private bool _dockLeft;
		private int _buttonOffset;

		static WindowDetailCaptionPlain()
		{
			// Cuts the strip into 10x10 images. Their order must match ImageIndex.
			_imagesPlain = ResourceHelper.LoadBitmapStrip(typeof(WindowDetailCaptionPlain),
															"Crownwood.DotNetMagic.Resources.ImagesCaptionPlain.bmp",
															new Size(_imageWidth, _imageHeight),
															new Point(0, 0));
		}

		public WindowDetailCaptionPlain(DockingManager manager, WindowContent wc, EventHandler closeHandler, EventHandler restoreHandler, EventHandler invertAutoHideHandler, ContextHandler contextHandler) : base(manager, wc, new Size(_fixedLength, _fixedLength), closeHandler, restoreHandler, invertAutoHideHandler, contextHandler)
		{
			// Default to a normal side of a window
			_dockLeft = false;

			// Default positions
			_buttonOffset = _inset+_buttonWidth+_fixedLength;
		}

		public override void ParentStateChanged(State newState)
		{
			// There is no default case, so any other state keeps the current _dockLeft.
			switch(newState)
			{
				case State.Floating:
				case State.DockLeft:
				case State.DockRight:
					// Move caption to the top
					_dockLeft = false;
					break;
				case State.DockTop:
				case State.DockBottom:
					// Top and bottom docking move the caption to the side only when the manager
					// allows side captions.
					if (this.DockingManager.AllowSideCaptions)
					{
						// Move caption to the left
						_dockLeft = true;
					}
					else
					{
						// Move caption to the top
						_dockLeft = false;
					}
					break;
			}

			// Auto hide is not available on floating windows
			_ignoreHideButton = (ParentWindow.State == State.Floating);
			
			// Position the buttons correctly
			RecalculateButtons();
		}

		public override void RemovedFromParent(Window parent)
		{
			// Must adjust the minimum size of the parent to account for the changes
			if (parent != null && Dock != DockStyle.None)
			{
				Size minSize = parent.MinimalSize;

				// A Left caption takes width from the parent; any other dock takes height. Both
				// ways the amount is _fixedLength (14).
				if (Dock == DockStyle.Left)
					minSize.Width -= _fixedLength;
				else
					minSize.Height -= _fixedLength;

				parent.MinimalSize = minSize;
			}
		}

		public override void AddedToParent(Window parent)
		{
			// Must adjust the minimum size of the parent to account for the changes
			if (parent != null && Dock != DockStyle.None)
			{
				Size minSize = parent.MinimalSize;

				if (Dock == DockStyle.Left)
					minSize.Width += _fixedLength;
				else
					minSize.Height += _fixedLength;

				parent.MinimalSize = minSize;
			}
		}

		protected override ImageList Images
		{
			get { return _imagesPlain; }
		}

		protected override void DefineButtonRemapping()
		{
			ColorMap activeCM = new ColorMap();
			ColorMap inactiveCM = new ColorMap();

			// Black pixels in the strip are repainted in the manager's inactive text colour.
			activeCM.OldColor = Color.Black;
			activeCM.NewColor = this.DockingManager.InactiveTextColor;
			inactiveCM.OldColor = Color.Black;
			// The same colour at alpha 128 (half transparent) gives the greyed look for
			// unavailable buttons.
			inactiveCM.NewColor = Color.FromArgb(128, this.DockingManager.InactiveTextColor);

			_activeAttr.SetRemapTable(new ColorMap[]{activeCM}, ColorAdjustType.Bitmap);
			_inactiveAttr.SetRemapTable(new ColorMap[]{inactiveCM}, ColorAdjustType.Bitmap);
		}

		protected override void OnAddMaximizeInterface()
		{
			if (_maxButton != null)
			{
				_maxButton.Size = new Size(_buttonWidth, _buttonHeight);
				_maxButton.Style = VisualStyle.Plain;
				// The button starts greyed until UpdateMaximizeImage checks whether maximizing is
				// available.
				_maxButton.ImageAttributes = _inactiveAttr;

				// Reserves one more 14 pixel slot so the painted grooves stop short of the
				// maximize button. The offset goes from 29 (3+12+14) to 43.
				_buttonOffset += _fixedLength;
			}
		}

		protected override void OnRemoveMaximizeInterface()
		{
			_buttonOffset -= _fixedLength;
		}

		protected override void CreateButtons()
		{
			// Create close button and assign styles to it
			_closeButton = new ButtonWithStyle();
			_closeButton.Image = Images.Images[(int)ImageIndex.Close];
			_closeButton.Style = VisualStyle.Plain;

			// Create autohide button and assign styles to it
			_hideButton = new ButtonWithStyle();
			_hideButton.Image = Images.Images[(int)ImageIndex.AutoHide];
			_hideButton.Style = VisualStyle.Plain;

			// Define the sizes
			_closeButton.Size = new Size(_buttonWidth, _buttonHeight);
			_hideButton.Size = new Size(_buttonWidth, _buttonHeight);

			// Assign the default transparency
			_closeButton.ImageAttributes = _activeAttr;
			_hideButton.ImageAttributes = _activeAttr;
		
			// Add controls to the caption
			Controls.Add(_closeButton);
			Controls.Add(_hideButton);

			base.CreateButtons();
		}

		protected override void UpdateAutoHideImage()
		{
			// A pinned window shows the AutoShow image; an unpinned one shows AutoHide.
			if (_pinnedImage)
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoShow];
			else
				_hideButton.Image = Images.Images[(int)ImageIndex.AutoHide];
		}

		/// <summary>
		/// The hide button is also greyed while floating, because ParentStateChanged sets
		/// _ignoreHideButton then.
		/// </summary>
		protected override void UpdateMaximizeImage()
		{
			// Should the close button be greyed
			if (_showCloseButton)
				_closeButton.ImageAttributes = _activeAttr;
			else
				_closeButton.ImageAttributes = _inactiveAttr;

			// Should the hide button be greyed
			if (_showHideButton && !_ignoreHideButton)
				_hideButton.ImageAttributes = _activeAttr;
			else
				_hideButton.ImageAttributes = _inactiveAttr;

			// Only handle if the maximize button exists
			if (_maxButton != null)
			{
				// Is the button enabled?
				if (_maxInterface.IsMaximizeAvailable())
					_maxButton.ImageAttributes = _activeAttr;
				else
					_maxButton.ImageAttributes = _inactiveAttr;
	
				// Should the maximize or minimize button be shown
				if (_maxInterface.IsWindowMaximized(ParentWindow))
				{
					// Set image that will allow the window to be restored
					if (_maxInterface.Direction == Direction.Horizontal)
						// Box with horizontal arrows towards the top of the box
						_maxButton.Image = Images.Images[(int)ImageIndex.EnabledHorizontalMin];
					else
						// Box with vertical arrows towards the left of the box
						_maxButton.Image = Images.Images[(int)ImageIndex.EnabledVerticalMin];
				}
				else
				{
					// Set image that allows the window to be maximized
					if (_maxInterface.Direction == Direction.Horizontal)
						// Solid box with horizontal arrows towards the left and right borders
						_maxButton.Image = Images.Images[(int)ImageIndex.EnabledHorizontalMax];
					else
						// Solid box with vertical arrows towards the top and bottom borders
						_maxButton.Image = Images.Images[(int)ImageIndex.EnabledVerticalMax];
				}
			}
		}

		protected override void RecalculateButtons()
		{
			// If on a left or right docking location then position caption on left
			if (_dockLeft)
			{
				// Must be using correct dock dside if caption
				if (Dock != DockStyle.Left)
				{
					// The order matters: both calls read Dock, so the old side's length must come
					// off before Dock changes and the new side's length added after. Otherwise the
					// parent's MinimalSize drifts by 14 on each switch.
					RemovedFromParent(ParentWindow);

					Dock = DockStyle.Left;

					AddedToParent(ParentWindow);
				}

				// Buttons go downward, 14 apart, at y 3, 17 and 31.
				int currentPos = _inset;

				// Position the close button
				_closeButton.Location = new Point(_insetButton, currentPos);
				// The Top anchor keeps the buttons fixed at the top when the height changes.
				_closeButton.Anchor = AnchorStyles.Top;
				_closeButton.Show();

				// Move onwards
				currentPos += _fixedLength;

				// Position the auto hide button
				_hideButton.Location = new Point(_insetButton, currentPos);
				_hideButton.Anchor = AnchorStyles.Top;
				_hideButton.Show();

				// Move onwards
				currentPos += _fixedLength;

				if (_maxButton != null)
				{
					// Position the maximize button
					_maxButton.Location = new Point(_insetButton, currentPos);
					_maxButton.Anchor = AnchorStyles.Top;
				}
			}
			else
			{
				// Must be using correct dock dside if caption
				if (Dock != DockStyle.Top)
				{
					// Same order as the side case: take the length off against the old Dock, then
					// add it against the new one.
					RemovedFromParent(ParentWindow);

					Dock = DockStyle.Top;

					AddedToParent(ParentWindow);
				}

				Size clientSize = ClientSize;

				int currentPos = _inset;

				// Position the close button
				_closeButton.Location = new Point(clientSize.Width-currentPos-_buttonWidth, _insetButton);
				// The Right anchor keeps the buttons against the right edge when the width
				// changes.
				_closeButton.Anchor = AnchorStyles.Right;
				_closeButton.Show();

				// Move onwards
				currentPos += _fixedLength;

				// Position the auto hide button
				_hideButton.Location = new Point(clientSize.Width-currentPos-_buttonWidth, _insetButton);
				_hideButton.Anchor = AnchorStyles.Right;
				_hideButton.Show();

				// Move onwards
				currentPos += _fixedLength;

				if (_maxButton != null)
				{
					// Position the maximize button
					_maxButton.Location = new Point(clientSize.Width-currentPos-_buttonWidth, _insetButton);
					_maxButton.Anchor = AnchorStyles.Right;
				}
			}

			// Change the maximize button image
			UpdateMaximizeImage();
		}

		// Assumes the clipping region has been set for us
		protected override void OnPaint(PaintEventArgs e)
		{
			// Get the usable dimensions of the control		
			Size clientSize = ClientSize;

			// Array of starting points for each line segment
			Point[] startPt = new Point[4];

			// Array of ending points for each line segment
			Point[] endPt = new Point[4];
			
			// The coordinates are dependant on the docking location
			if (_dockLeft)
			{
				// Bottom end of the lines, 4 pixels above the bottom edge.
				int endY = clientSize.Height-_inset-1;        // Bottom end of the lines
				int darkX = _offset+2;                        // X-ordinate of the dark line
				// With no maximize button, topY = 3+29 = 32; with one it is 46.
				int topY = _inset+_buttonOffset;              // Top end of the lines, below the buttons
				
				// Define position of light line
				startPt[3].X = startPt[2].X = startPt[0].X = _offset;
				startPt[2].Y = startPt[1].Y = startPt[0].Y = topY;

				startPt[1].X = _offset+1;
				startPt[3].Y = endY;

				// Define position of dark line
				endPt[2].X = endPt[1].X = endPt[0].X = darkX;
				endPt[3].Y = endPt[2].Y = endPt[1].Y = endY;

				endPt[0].Y = topY;
				endPt[3].X = darkX-1;
			}
			else
			{
				int bottomY = _offset+2;
				// The grooves end before the buttons. With a width of 200 and no maximize button,
				// rightX = 200-(3+29) = 168.
				int rightX = clientSize.Width-(_inset+_buttonOffset);
				
				// Define position of light line
				startPt[3].X = startPt[2].X = startPt[0].X = _inset;
				startPt[1].Y = startPt[2].Y = startPt[0].Y = _offset;

				startPt[1].X = rightX;
				startPt[3].Y = _offset+1;

				// Define position of dark line
				endPt[2].X = endPt[1].X = endPt[0].X = rightX;
				endPt[3].Y = endPt[2].Y = endPt[1].Y = bottomY;

				endPt[0].Y = _offset;
				endPt[3].X = _inset;
			}

			// Create the pen to draw upper/left border 
			using(Pen penLightBorder = new Pen(ControlPaint.LightLight(DockingManager.BackColor)))
			{
				// Create the pen to draw lower/right border
				using(Pen penDarkBorder = new Pen(ControlPaint.Dark(DockingManager.BackColor)))
				{
					// Draw the first groove
					e.Graphics.DrawLine(penLightBorder, startPt[0], startPt[1]);
					e.Graphics.DrawLine(penLightBorder, startPt[2], startPt[3]);
					e.Graphics.DrawLine(penDarkBorder, endPt[0], endPt[1]);
					e.Graphics.DrawLine(penDarkBorder, endPt[2], endPt[3]);

					// Move the coordinates for the second groove
					if (_dockLeft)
					{
						// Translate the X coordinates 
		                for (int i = 0; i < 4; i++)
						{
							// The second groove sits 4 pixels further on. A groove covers 3 pixels
							// (offset 5 to 7), so the two grooves are 5..7 and 9..11, inside the
							// 14 pixel caption.
							startPt[i].X += 4;
							endPt[i].X += 4;
						}
					}
					else
					{
						// Translate the Y coordinates 
						for (int i = 0; i < 4; i++)
						{
							startPt[i].Y += 4;
							endPt[i].Y += 4;
						}
					}

					// Draw the second groove
					e.Graphics.DrawLine(penLightBorder, startPt[0], startPt[1]);
					e.Graphics.DrawLine(penLightBorder, startPt[2], startPt[3]);
					e.Graphics.DrawLine(penDarkBorder, endPt[0], endPt[1]);
					e.Graphics.DrawLine(penDarkBorder, endPt[2], endPt[3]);
				}
			}
		}

		/// <summary>
		/// These values are positions in the bitmap strip. Reordering them picks the wrong images.
		/// </summary>
		private enum ImageIndex
		{
			Close = 0,
			EnabledHorizontalMax = 1,
			EnabledHorizontalMin = 2,
			EnabledVerticalMax = 3,
			EnabledVerticalMin = 4, 
			AutoHide = 5,
			AutoShow = 6
		}
	}
}

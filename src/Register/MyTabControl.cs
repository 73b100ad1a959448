/*
 * Acts as a tab control with no tab headers: it keeps a list of pages and shows only the selected
 * one as its single child control, docked to fill. SelectedTab and SelectedIndex both read
 * whichever page is Controls[0], so selection changes only by swapping that child. Pages must be
 * added with AddTab or TabPages before SelectedIndex can select them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Register
{
    public class MyTabControl : Panel
    {

        /// <summary>
        /// Holds every page, shown or not; only the selected page is also in Controls.
        /// </summary>
        private List<MyTabPage> _tabpages;

        private bool _ignoreCmdKeys;

        public MyTabControl()
        {
            _tabpages = new List<MyTabPage>();
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                return new Rectangle(0, 0, Width, Height);
            }
        }

        public int TabCount
        {
            get
            {
                return _tabpages.Count;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get
            {
                int i;

                // Returns -1 when nothing is shown, or when the shown control is not in the list,
                // such as a page assigned through SelectedTab without AddTab.
                if (Controls.Count == 0)
                {
                    return -1;
                }

                for (i = 0; i < _tabpages.Count; i++)
                {
                    if (_tabpages[i].Equals(Controls[0]))
                    {
                        return i;
                    }
                }

                return -1;
            }

            set
            {
                // With three pages, an index of 3 or -1 clears the display instead of throwing.
                if (value >= 0 & value < _tabpages.Count)
                {
                    SelectedTab = _tabpages[value];
                }
                else
                {
                    SelectedTab = null;
                }
            }
        }

        public MyTabPage SelectedTab
        {
            get
            {
                if (Controls.Count > 0)
                {
                    return (MyTabPage)Controls[0];
                }

                return null;
            }

            set
            {
                // Clearing first keeps at most one child, which the getters rely on to find the
                // selected page.
                Controls.Clear();
                if (value != null)
                {
                    Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }

            set
            {
                base.BackColor = value;
                // Hidden pages get the color too, so a page shown later matches.
                foreach (var page in _tabpages)
                    page.BackColor = value;
            }
        }

        public bool IgnoreCmdKeys
        {
            get
            {
                return _ignoreCmdKeys;
            }

            set
            {
                _ignoreCmdKeys = value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While enabled and the panel itself has focus, every command key is reported as
            // handled and skips default processing.
            if (Focused & _ignoreCmdKeys)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<MyTabPage> TabPages
        {
            get
            {
                return _tabpages;
            }
        }

        public void AddTab(MyTabPage t)
        {
            _tabpages.Add(t);
        }

        public void RemoveTabAt(int index)
        {
            // Hides the page before removing it so it is not left on screen; later pages shift
            // down one index.
            if (SelectedIndex == index)
            {
                SelectedTab = null;
            }

            _tabpages.RemoveAt(index);
        }
    }
}

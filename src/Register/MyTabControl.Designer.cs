using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace Register
{
    public class MyTabControl : Panel
    {

        private List<MyTabPage> _tabpages;

        private bool m_IgnoreCmdKeys;

        public MyTabControl()
        {
            _tabpages = new List<MyTabPage>();
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle DisplayRectangle = default;
                DisplayRectangle = new Rectangle(0, 0, Width, Height);
                return DisplayRectangle;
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

                if (Controls.Count == 0)
                {
                    return -1;
                }

                int loopTo = _tabpages.Count - 1;
                for (i = 0; i <= loopTo; i++)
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
                foreach (var w in _tabpages)
                    w.BackColor = value;
            }
        }

        public bool IgnoreCmdKeys
        {
            get
            {
                return m_IgnoreCmdKeys;
            }

            set
            {
                m_IgnoreCmdKeys = value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Focused & m_IgnoreCmdKeys)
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
            if (SelectedIndex == index)
            {
                SelectedTab = null;
            }

            _tabpages.RemoveAt(index);
        }
    }
}

// Shows the three DotNetMagic docking captions, each docked in a window of its own, and a button
// that opens a WindowChrome form.
using System;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using Crownwood.DotNetMagic.Docking;
using Crownwood.DotNetMagic.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Form form = new Form() { Text = "DotNetMagic captions", ClientSize = new Size(420, 330) };
        DockingManager manager = new DockingManager(form, VisualStyle.Office2007Blue);
        FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
        form.Controls.Add(panel);

        Func<WindowContent, WindowDetailCaption>[] captions =
        {
            wc => new WindowDetailCaptionPlain(manager, wc, null, null, null, null),
            wc => new WindowDetailCaptionIDE(manager, wc, null, null, null, null),
            wc => new WindowDetailCaptionOffice2007(manager, wc, null, null, null, null),
        };
        foreach (var make in captions)
        {
            WindowContent window = new WindowContent(manager) { Size = new Size(400, 70), BorderStyle = BorderStyle.FixedSingle, State = State.DockRight };
            WindowDetailCaption caption = make(window);
            caption.NotifyFullTitleText(caption.GetType().Name);
            window.Controls.Add(caption);
            panel.Controls.Add(window);
        }

        ButtonWithStyle open = new ButtonWithStyle() { Text = "Open WindowChrome", Size = new Size(160, 30), AlwaysDrawBorder = true, BackColor = SystemColors.Info };
        open.Click += (sender, e) => new WindowChrome() { Text = "WindowChrome", ClientSize = new Size(300, 150) }.Show(form);
        panel.Controls.Add(open);
        Application.Run(form);
    }
}

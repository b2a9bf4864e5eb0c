using System;
using System.Collections;
using System.Windows.Forms;

namespace Clocks
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // declare clocks as an ArrayList
        private ArrayList clocks;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The clock list is built here, not in the constructor, and FormClosing walks it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // initialize clocks object
            clocks = new ArrayList();

            // call method to render clocks
            this.RenderClocks();
        }

        /// <summary>
        /// method to iterate through each context menu item and start the corresponding clock if it's not hidden
        /// </summary>
        private void RenderClocks()
        {
            // loop through each context menu item
            foreach (ToolStripMenuItem t in this.contextMenuStrip1.Items)
            {
                // if this context menu item is checked . . .
                if (t.Checked)
                {
                    // secondary step: set the label and timezone for each clock
                    Label myLabel;
                    TimeZoneInfo tzi;
                    // Clocks are matched to labels by the menu item's Text, so renaming a menu
                    // item leaves its clock unstarted. Unknown text falls to default and starts
                    // nothing. Every item in contextMenuStrip1 must be a ToolStripMenuItem, since
                    // the loop casts each one.
                    switch (t.Text)
                    {
                        case "Bragg":
                            myLabel = this.Clock_Bragg;
                            // FindSystemTimeZoneById throws TimeZoneNotFoundException when the id
                            // is not found on this machine.
                            tzi = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                            break;
                        case "Iraq":
                            myLabel = this.Clock_Iraq;
                            tzi = TimeZoneInfo.FindSystemTimeZoneById("Arabic Standard Time");
                            break;
                        case "Afghanistan":
                            myLabel = this.Clock_Afghanistan;
                            tzi = TimeZoneInfo.FindSystemTimeZoneById("Afghanistan Standard Time");
                            break;
                        case "Hawaii":
                            myLabel = this.Clock_Hawaii;
                            tzi = TimeZoneInfo.FindSystemTimeZoneById("Hawaiian Standard Time");
                            break;
                        case "Korea":
                            myLabel = this.Clock_Korea;
                            tzi = TimeZoneInfo.FindSystemTimeZoneById("Korea Standard Time");
                            break;
                        case "Zulu":
                            myLabel = this.Clock_Zulu;
                            tzi = TimeZoneInfo.FindSystemTimeZoneById("UTC");
                            break;
                        default:
                            myLabel = null;
                            tzi = null;
                            break;
                    }

                    // primary step: if myLabel and tzi are set (i.e. we're in a "valid" case), create the clock object
                    // and start the thread
                    if (myLabel != null && tzi != null)
                    {
                        // Only items checked at load get a clock; all six start checked, so all
                        // six run. Unchecking later only hides the label while its thread keeps
                        // running.
                        myClock c = new myClock(myLabel, tzi, t.Text);
                        // Load runs after the form's handle exists, so the thread's Invoke calls
                        // have a target.
                        c.tClock.Start();

                        // add the created clock to the clock object
                        this.clocks.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// Clock threads are foreground threads, so the process would stay alive after the form
        /// closes unless each one is stopped here.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // first, cleanly shut down the threads
            foreach (myClock c in this.clocks.ToArray())
            {
                // The flag is only checked once per loop pass, so a thread may still be in its
                // one-second sleep when the Abort below runs.
                c.closeThread();
            }

            // then, abort the threads
            foreach (myClock c in this.clocks.ToArray())
            {
                c.tClock.Abort();
            }
        }

        /// <summary>
        /// context menu items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void braggToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // take the element sending the event and cast it as a toolstripmenuitem
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // toggle checked
            t.Checked = !t.Checked;

            // toggle label visibility
            this.Clock_Bragg.Visible = !this.Clock_Bragg.Visible;
        }

        /// <summary>
        /// As in each menu handler, Checked and Visible are flipped separately; they stay in step
        /// only because both start true.
        /// </summary>
        private void iraqToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // take the element sending the event and cast it as a toolstripmenuitem
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // toggle checked
            t.Checked = !t.Checked;

            // toggle label visibility
            this.Clock_Iraq.Visible = !this.Clock_Iraq.Visible;
        }

        private void afghanistanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // take the element sending the event and cast it as a toolstripmenuitem
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // toggle checked
            t.Checked = !t.Checked;

            // toggle label visibility
            this.Clock_Afghanistan.Visible = !this.Clock_Afghanistan.Visible;
        }

        private void hawaiiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // take the element sending the event and cast it as a toolstripmenuitem
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // toggle checked
            t.Checked = !t.Checked;

            // toggle label visibility
            this.Clock_Hawaii.Visible = !this.Clock_Hawaii.Visible;
        }

        private void koreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // take the element sending the event and cast it as a toolstripmenuitem
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // toggle checked
            t.Checked = !t.Checked;

            // toggle label visibility
            this.Clock_Korea.Visible = !this.Clock_Korea.Visible;
        }

        /// <summary>
        /// Wired to both the form and the panel, and Control.MousePosition is in screen
        /// coordinates, which is what Show expects.
        /// </summary>
        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Show(Control.MousePosition);
            }
        }

        private void zuluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // take the element sending the event and cast it as a toolstripmenuitem
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            // toggle checked
            t.Checked = !t.Checked;

            // toggle label visibility
            this.Clock_Zulu.Visible = !this.Clock_Zulu.Visible;
        }

        private void Clock_Bragg_Click(object sender, EventArgs e)
        {
            // Copies the stamp for this label's zone, as worked out by dtg.
            Clipboard.SetText(this.dtg(sender));
        }

        private void Clock_Iraq_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.dtg(sender));
        }

        private void Clock_Afghanistan_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.dtg(sender));
        }

        private void Clock_Hawaii_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.dtg(sender));
        }

        private void Clock_Korea_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.dtg(sender));
        }

        private void Clock_Zulu_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.dtg(sender));
        }

        /// <summary>
        /// Finds the clock by label reference and returns an empty string when the sender belongs
        /// to no clock in the list.
        /// </summary>
        private string dtg(object sender)
        {
            foreach (myClock c in this.clocks)
            {
                if (c.label.Equals(sender))
                {
                    DateTime now = DateTime.Now;
                    now = TimeZoneInfo.ConvertTime(now, TimeZoneInfo.Local, c.tzi);
                    // The stamp is two-digit day, 24-hour hour, minute, the current culture's
                    // abbreviated month name and two-digit year, so it is 11 characters when the
                    // month name has three letters.
                    return (now.ToString("ddHHmmMMMyy"));
                }
            }
            return "";
        }

        /// <summary>
        /// Reuses the click handler so a double-click copies the same stamp.
        /// </summary>
        private void Clock_Bragg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Clock_Bragg_Click(sender,e);

        }

        private void Clock_Iraq_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Clock_Iraq_Click(sender, e);
        }

        private void Clock_Afghanistan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Clock_Afghanistan_Click(sender, e);
        }

        private void Clock_Hawaii_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Clock_Hawaii_Click(sender, e);
        }

        private void Clock_Korea_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Clock_Korea_Click(sender, e);
        }

        private void Clock_Zulu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Clock_Zulu_Click(sender, e);
        }

    }
}

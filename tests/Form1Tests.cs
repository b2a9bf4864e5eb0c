/*
 * These xUnit tests show a Form1 on the test thread and check it from outside: the clock label
 * texts, the context-menu toggles, the clipboard text after a click, and the clock threads after
 * closing. Clock label updates only show up while messages are pumped, so the first test waits
 * through PumpUntil before reading the labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Clocks.Tests
{
    // Each test shows a Form1 as Program.Main does, so its Load starts the clocks, and finds the
    // controls by name through the form's Controls tree.
    public class Form1Tests
    {
        private static Control Find(Form form, string name)
        {
            // Searching all descendants returns every control with this name; indexing the first
            // match throws if none exists.
            return form.Controls.Find(name, true)[0];
        }

        // Pumps the form's messages, so the clock threads' Invoke calls run, until done holds.
        private static bool PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            while (!done() && DateTime.UtcNow < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // The check is made again after the loop, so a timeout returns false and a success on
            // the last pass still counts.
            return done();
        }

        [Fact]
        public void ClocksShowTheirZonesTime()
        {
            // UTC offsets in minutes; only Bragg's zone keeps daylight saving.
            int bragg = (int)TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time").GetUtcOffset(DateTime.UtcNow).TotalMinutes;
            // The offsets are in minutes, so Afghanistan's 270 stands for UTC+4:30.
            var offsets = new Dictionary<string, int> { { "Bragg", bragg }, { "Iraq", 180 }, { "Afghanistan", 270 }, { "Hawaii", -600 }, { "Korea", 540 }, { "Zulu", 0 } };
            using (Form1 form = new Form1())
            {
                form.Show();
                // A colon in the text marks a label that has received its first time.
                Assert.True(PumpUntil(() => offsets.Keys.All(place => Find(form, "Clock_" + place).Text.Contains(":"))));
                foreach (var place in offsets)
                {
                    // For example, Hawaii at 20:15 UTC gives "Hawaii 10:15" from -600 minutes.
                    Func<DateTime, string> expected = utc => place.Key + " " + utc.AddMinutes(place.Value).ToString("HH:mm");
                    // The previous minute is also accepted, since a label written at 12:59:59 is
                    // still valid when read at 13:00:00.
                    Assert.Contains(Find(form, "Clock_" + place.Key).Text, new[] { expected(DateTime.UtcNow.AddMinutes(-1)), expected(DateTime.UtcNow) });
                }
                form.Close();
            }
        }

        [Fact]
        public void ContextMenuItemTogglesItsClock()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Control iraq = Find(form, "Clock_Iraq");
                // The menu belongs to the label's parent, and the item is looked up by name.
                ToolStripMenuItem item = (ToolStripMenuItem)iraq.Parent.ContextMenuStrip.Items["iraqToolStripMenuItem"];

                // This expects the item to start checked and the clock visible.
                item.PerformClick();
                Assert.False(item.Checked);
                Assert.False(iraq.Visible);

                item.PerformClick();
                Assert.True(item.Checked);
                Assert.True(iraq.Visible);
                form.Close();
            }
        }

        [Fact]
        public void ClickOrDoubleClickCopiesTheClocksStamp()
        {
            TimeZoneInfo bragg = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
            // The stamp has the form ddHHmmMMMyy, so the 5th at 14:30 in March gives day, time and
            // month as "051430Mar".
            Func<string> stamp = () => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, bragg).ToString("ddHHmmMMMyy");
            using (Form1 form = new Form1())
            {
                form.Show();
                Control label = Find(form, "Clock_Bragg");
                foreach (string raise in new[] { "OnClick", "OnMouseDoubleClick" })
                {
                    // Clearing first stops older clipboard text from passing the check.
                    Clipboard.Clear();
                    string before = stamp();
                    // Both methods are protected on Control, so reflection raises them without
                    // real mouse input; MouseEventArgs suits OnClick because it derives from
                    // EventArgs.
                    MethodInfo handler = typeof(Control).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance);
                    handler.Invoke(label, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                    Assert.Contains(Clipboard.GetText(), new[] { before, stamp() });
                }
                form.Close();
            }
        }

        [Fact]
        public void ClosingStopsEveryClockThread()
        {
            Form1 form = new Form1();
            form.Show();
            IList clocks = (IList)typeof(Form1).GetField("clocks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal(6, clocks.Count);

            form.Close();

            foreach (myClock c in clocks)
            {
                // Join returns false if the thread is still running after five seconds.
                Assert.True(c.tClock.Join(5000));
            }
        }
    }
}

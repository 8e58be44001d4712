using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VAPO_PREMIUM.Tests
{
    /// <summary>Each test clicks the designer's own control on a Form2 built as Main builds it.</summary>
    public class Form2Tests : IDisposable
    {
        private readonly Form2 form = new Form2();

        public Form2Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the control and returns "caption: text" of the message box it shows (closed here), or null.</summary>
        private string Click(string name)
        {
            string shown = null;
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown = open.Text + ": " + open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                    }
                };
                timer.Start();
                Find<Button>(name).PerformClick();
            }
            return shown;
        }

        private bool InFront(string panel)
        {
            return form.Controls.GetChildIndex(Find<Panel>(panel)) == 0;
        }

        [Fact]
        public void PageButtonsBringTheirPanelToFront()
        {
            Assert.True(InFront("Games"));
            Click("guna2Button5");
            Assert.True(InFront("Downloads"));
            Click("guna2Button6");
            Assert.True(InFront("Edit"));
            Click("guna2Button4");
            Assert.True(InFront("Games"));
            Click("guna2Button14");
            Assert.True(InFront("Downloads"));
        }
    }
}

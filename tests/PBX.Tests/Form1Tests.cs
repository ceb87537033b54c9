using System.Reflection;
using System.Windows.Forms;
using PBX;
using Xunit;

namespace PBX.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ShowingTheFormLaysOutTheChannelLists()
        {
            using (var form = new Form1())
            {
                form.Show();
                foreach (var name in new[] { "ChList", "ChList0", "textBox1" })
                {
                    var found = form.Controls.Find(name, true);
                    Assert.Single(found);
                    Assert.True(found[0].Visible, name);
                }
                Assert.Equal(View.Details, ((ListView)form.Controls.Find("ChList", true)[0]).View);
            }
        }

        [Fact]
        public void TrayMenuHidesShowsAndExits()
        {
            var form = new Form1();
            form.Show();
            Item(form, "HidToolStripMenuItem").PerformClick();
            Assert.False(form.Visible);
            Item(form, "ViewToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
            Item(form, "ExitToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }

        private static ToolStripMenuItem Item(Form1 form, string name)
        {
            return (ToolStripMenuItem)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}

/*
 * Shows Form1, runs Application.DoEvents so the form becomes visible, then checks that its caption
 * is "Form1" and its client size is 800 by 450.
 */
using System.Drawing;
using System.Windows.Forms;
using LINQtoSQL;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheFormThatMainRunsShowsTitledForm1At800By450()
    {
        using (var form = new Form1())
        {
            form.Show();
            Application.DoEvents();
            Assert.True(form.Visible);
            Assert.Equal("Form1", form.Text);
            Assert.Equal(new Size(800, 450), form.ClientSize);
            form.Close();
        }
    }
}

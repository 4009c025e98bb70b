using System.Linq;
using System.Windows.Forms;
using k2DNn7;
using Xunit;

public class WindowTests
{
    [Fact]
    public void OpensWithItsControls()
    {
        using (var window = new q4SMe())
        {
            window.Show();
            Assert.Equal(2, window.Controls.OfType<TextBox>().Count());
            Assert.Equal(5, window.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }
    }
}

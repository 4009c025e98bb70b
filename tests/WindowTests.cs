using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using k2DNn7;
using x2MHd5;
using Xunit;

public class WindowTests : IDisposable
{
    private readonly q4SMe window = new q4SMe();

    public WindowTests()
    {
        window.Show();
    }

    public void Dispose()
    {
        window.Dispose();
    }

    private TextBox Input => window.Controls.OfType<TextBox>().First();
    private TextBox Results => window.Controls.OfType<TextBox>().Last();
    private ComboBox Genre => window.Controls.OfType<ComboBox>().First();
    private ComboBox Mood => window.Controls.OfType<ComboBox>().Last();
    private Button Generate => window.Controls.OfType<Button>().First();
    private Button Best => window.Controls.OfType<Button>().Last();
    private DataGridView Grid => window.Controls.OfType<DataGridView>().Single();
    private string Status => window.Controls.OfType<Label>().First().Text;

    private List<string> GridNames()
    {
        return Grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => (string)row.Cells[0].Value).ToList();
    }

    private void Choose(string genre, string mood)
    {
        Genre.SelectedItem = genre;
        Mood.SelectedItem = mood;
    }

    // Template names and keys, as the window's library names them.
    private static readonly string FirstTemplate = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261094, 3);
    private static readonly string ThirdTemplate = k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 2, 526091161, null);
    private static readonly string FirstGenre = k8BEm9.o4BYx8.a2N5Td(5L, 692280689, 3);
    private static readonly string ThirdGenre = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261334, 6);
    private static readonly string FirstMood = k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261339, 0);
    private static readonly string SplitPattern = k8BEm9.j1WAm8.Qi58Xk.Pn18Ad(null, 6, 526091572, null);
    private static readonly string FirstMoodWord = Sd06Tp.k8F5Jo(0, 1639070388, ' ', null);

    [Fact]
    public void OpensWithItsControlsAndTheLibrary()
    {
        Assert.Equal(2, window.Controls.OfType<TextBox>().Count());
        Assert.True(Results.ReadOnly);
        Assert.Equal(5, Genre.Items.Count);
        Assert.Equal(5, Mood.Items.Count);
        Assert.Equal(2, window.Controls.OfType<Button>().Count());
        Assert.Equal(8, Grid.Columns.Count);
        Assert.Equal(5, GridNames().Count);
        Assert.Contains(FirstTemplate, GridNames());
        Assert.Equal(k8BEm9.p0D8Fw(null, 387588679, 3, 15), Status);
    }

    [Fact]
    public void GenerateShowsTheReportAndTheTemplatesForGenreAndMood()
    {
        Input.Text = "a few plain words";
        Choose(FirstGenre, FirstMood);
        Generate.PerformClick();
        Assert.Equal(new[] { FirstTemplate }, GridNames());
        Assert.Contains(string.Format(k8BEm9.p0D8Fw(null, 387589797, 1, 6), FirstGenre), Results.Text);
        Assert.Equal(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261704, 5), Status);
    }

    [Fact]
    public void MoodWordsInTheTextLiftATemplateOfTheGenreAlone()
    {
        Choose(ThirdGenre, FirstMood);
        Input.Text = "plain" + SplitPattern + "words";
        Generate.PerformClick();
        Assert.Empty(GridNames());
        Input.Text = FirstMoodWord + SplitPattern + FirstMoodWord;
        Generate.PerformClick();
        Assert.Equal(new[] { ThirdTemplate }, GridNames());
    }

    [Fact]
    public void EmptyTextOnlySetsTheStatus()
    {
        Input.Text = "  ";
        Generate.PerformClick();
        Assert.Equal(k8BEm9.p0D8Fw(null, 387588109, 3, 18), Status);
        Assert.Equal(5, GridNames().Count);
        Assert.Equal("", Results.Text);
    }

    [Fact]
    public void ASecondClickWhileBusyOnlySetsTheStatus()
    {
        string busyStatus = null;
        Grid.RowsAdded += (sender, e) =>
        {
            if (busyStatus != null) return;
            busyStatus = "";
            Generate.PerformClick();
            busyStatus = Status;
        };
        Input.Text = "words";
        Choose(FirstGenre, FirstMood);
        Generate.PerformClick();
        Assert.Equal(k8BEm9.p0D8Fw(null, 387588134, 5, 31), busyStatus);
        Assert.Equal(k8BEm9.j1WAm8.Qi58Xk.Ed7y3D(null, 1305261704, 5), Status);
    }

    [Fact]
    public void SecondButtonShowsFiveTemplatesOfTheLibrary()
    {
        List<string> library = GridNames();
        Best.PerformClick();
        Assert.Equal(5, GridNames().Count);
        Assert.All(GridNames(), name => Assert.Contains(name, library));
    }

    [Fact]
    public void TypingSetsTheStatusAndWarnsPastFiveThousandCharacters()
    {
        Input.Text = "some text";
        Assert.Equal(k8BEm9.p0D8Fw(null, 387588164, 0, 18), Status);
        Input.Text = new string('a', 5000);
        Assert.Equal(k8BEm9.p0D8Fw(null, 387588164, 0, 18), Status);
        Input.Text = new string('a', 5001);
        Assert.Equal(k8BEm9.o4BYx8.a2N5Td(10L, 692281267, 5), Status);
    }
}

/*
 * Each test gets a fresh temporary working directory holding effects.csv and ingredients.csv, with
 * the main form shown over it. Tests drive the form by control name: context-menu items on the
 * ingredient list, the three-ingredient check box and the list's boxes. Application.DoEvents
 * follows every action so queued handlers run before the grid or labels are read. Dispose closes
 * the form, restores the old directory and deletes the temporary one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alchemoney;
using Xunit;

// The forms share the working directory and the settings, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AlchemoneyTests : IDisposable
{
    /// <summary>
    /// Only A, B, C and FCw belong to more than one ingredient; each P to U code belongs to a
    /// single ingredient, so potions form only around the shared codes.
    /// </summary>
    const string Effects = "# Code,Name,Value\nA,Alpha,10\nB,Beta,20\nC,Gamma,40\nFCw,Fortify Carry Weight,100\n"
        + "P1,P1,1\nP2,P2,1\nQ1,Q1,1\nQ2,Q2,1\nR1,R1,1\nR2,R2,1\nS1,S1,1\nS2,S2,1\nS3,S3,1\nT1,T1,1\nT2,T2,1\nT3,T3,1\nU1,U1,1\nU2,U2,1\nU3,U3,1\n";
    const string Ingredients = "# Name,Value,Code,Code,Code,Code\nAnt,1,A,B,P1,P2\nBee,2,A,C,Q1,Q2\nCat,3,B,C,R1,R2\n"
        + "Giant's Toe,5,FCw,S1,S2,S3\nDog,4,FCw,T1,T2,T3\nElk,9,A,U1,U2,U3\n";

    readonly string _oldDir = Environment.CurrentDirectory;
    readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// Field initializers run before the constructor body, so this form object exists before the
    /// directory switch and the files are written; it is shown only after both.
    /// </summary>
    readonly frmMain _form = new frmMain();

    public AlchemoneyTests()
    {
        Directory.CreateDirectory(_dir);
        Environment.CurrentDirectory = _dir;
        File.WriteAllText("effects.csv", Effects);
        File.WriteAllText("ingredients.csv", Ingredients);
        _form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        _form.Dispose();
        Environment.CurrentDirectory = _oldDir;
        Directory.Delete(_dir, true);
    }

    /// <summary>
    /// Searches nested controls too and takes the first match; a name with no match throws instead
    /// of returning null.
    /// </summary>
    T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    CheckedListBox List { get { return Find<CheckedListBox>(_form, "lstIngredients"); } }

    void Menu(string name)
    {
        List.ContextMenuStrip.Items[name].PerformClick();
        Application.DoEvents();
    }

    void Use3(bool value)
    {
        Find<CheckBox>(_form, "chk3Ingredients").Checked = value;
        Application.DoEvents();
    }

    string[] Names()
    {
        return List.Items.Cast<Ingredient>().Select(x => x.Name).ToArray();
    }

    string[] Rows(string column = "colIngredients")
    {
        return Find<DataGridView>(_form, "grdResults").Rows.Cast<DataGridViewRow>()
            .Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
    }

    [Fact]
    public void StartListsEveryIngredientFromTheFiles()
    {
        Assert.Equal(new[] { "Ant", "Bee", "Cat", "Giant's Toe", "Dog", "Elk" }, Names());
    }

    [Fact]
    public void CheckAllListsPotionsByValueThenCostAndCheckNoneEmpties()
    {
        Use3(true);
        Menu("mniIngredientsCheckAll");
        // Value descends and equal values go cheapest first: the three rows worth 10 cost 3, 10
        // and 11.
        Assert.Equal(new[] { "Giant's Toe, Dog", "Ant, Bee, Cat", "Bee, Cat, Elk", "Bee, Cat", "Ant, Cat, Elk",
            "Ant, Cat", "Ant, Bee", "Ant, Elk", "Bee, Elk" }, Rows());
        Assert.EndsWith(", 9 items", Find<Label>(_form, "lblLoadTime").Text);

        Menu("mniIngredientsCheckNone");
        Assert.Empty(Rows());
        Assert.EndsWith(", 0 items", Find<Label>(_form, "lblLoadTime").Text);
    }

    [Fact]
    public void Use3IngredientsAddsThreeIngredientPotionsOnce()
    {
        Use3(false);
        Menu("mniIngredientsCheckAll");
        Assert.Equal(6, Rows().Length);
        Assert.All(Rows(), r => Assert.Equal(2, r.Split(',').Length));

        Use3(true);
        Assert.Equal(9, Rows().Length);
        Assert.Equal(9, Rows().Distinct().Count());
        string[] nine = Rows();

        // 125 ingredients that share no effect, then Giant's Toe and Dog: the other four get Ids
        // 127 to 130, where a three-ingredient hash packed into an int turned negative.
        string[] fill = Enumerable.Range(0, 125).Select(i => "F" + i).ToArray();
        // six[0] is the header, so indices 4, 5, 1, 2, 3, 6 put Giant's Toe and Dog first, then
        // Ant, Bee, Cat and Elk; the rewritten file has no header.
        string[] six = Ingredients.Split('\n');
        File.AppendAllText("effects.csv", string.Concat(fill.Select(f => f + "," + f + ",1\n")));
        File.WriteAllLines("ingredients.csv", fill.Select(f => f + ",1," + f + "," + f + "," + f + "," + f)
            .Concat(new[] { 4, 5, 1, 2, 3, 6 }.Select(i => six[i])));
        Menu("mniReloadSourceData");
        Menu("mniIngredientsCheckAll");
        // The three-ingredient setting is still on after the reload, so the same nine rows must
        // come back in the same order.
        Assert.Equal(nine, Rows());
    }

    [Fact]
    public void ReloadSourceDataReadsTheFilesAgain()
    {
        File.WriteAllText("ingredients.csv", "Fox,1,A,B,P1,P2\nGnu,2,A,C,Q1,Q2\n");
        Menu("mniReloadSourceData");
        Assert.Equal(new[] { "Fox", "Gnu" }, Names());

        Menu("mniIngredientsCheckAll");
        Assert.Equal(new[] { "Fox, Gnu" }, Rows());
    }

    [Fact]
    public void ValueCountsSharedEffectsAndGiantsToeBonusCostSumsIngredients()
    {
        Use3(true);
        Menu("mniIngredientsCheckAll");
        // Apart from the Giant's Toe pair, value sums each effect shared by two of the
        // ingredients. Bee, Cat, Elk gets Gamma 40 from Bee and Cat plus Alpha 10 from Bee and
        // Elk, giving 50. Cost sums the ingredient values: 2 + 3 + 9 = 14.
        Assert.Equal(new[] { "504", "70", "50", "40", "30", "20", "10", "10", "10" }, Rows("colValue"));
        Assert.Equal(new[] { "9", "6", "14", "5", "13", "4", "3", "10", "11" }, Rows("colCost"));
        Assert.Equal("Alpha, Beta, Gamma", Rows("colEffects")[1]);
    }

    [Fact]
    public void LoadersRejectWrongPartCountAndUnknownEffectCode()
    {
        // An effect line needs three parts and an ingredient line six; ZZ is not a code in
        // effects.csv.
        File.WriteAllText("bad.csv", "A,Alpha\n");
        Assert.Throws<ArgumentException>(() => new EffectList().LoadFromFile("bad.csv"));

        EffectList effects = new EffectList();
        effects.LoadFromFile("effects.csv");
        File.WriteAllText("bad.csv", "Ant,1,A,B\n");
        Assert.Throws<ArgumentException>(() => new IngredientList().LoadFromFile("bad.csv", effects));
        File.WriteAllText("bad.csv", "Ant,1,A,B,P1,ZZ\n");
        Assert.Throws<ArgumentException>(() => new IngredientList().LoadFromFile("bad.csv", effects));
    }

    [Fact]
    public void ClickingABoxShowsThePotionsOfTheBoxesAfterTheClick()
    {
        Use3(true);
        List.SetItemChecked(0, true);
        Application.DoEvents();
        // A single ingredient makes no potion.
        Assert.Empty(Rows());

        List.SetItemChecked(1, true);
        Application.DoEvents();
        Assert.Equal(new[] { "Ant, Bee" }, Rows());

        List.SetItemChecked(2, true);
        Application.DoEvents();
        Assert.Equal(new[] { "Ant, Bee, Cat", "Bee, Cat", "Ant, Cat", "Ant, Bee" }, Rows());
    }

    [Fact]
    public void AmountsDialogBrewsFromTheScarcestIngredientAndSkipsEmptyOnes()
    {
        Use3(true);
        string[] brewed = null;
        string total = null;
        // The click is expected to return only after the dialog closes, so this timer fills and
        // reads the dialog from inside its message loop; it stops first so it fires once.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            timer.Stop();
            Form dialog = Application.OpenForms.OfType<FormQuantity>().Single();
            DataGridView grid = Find<DataGridView>(dialog, "grdAmounts");
            // Dog's empty amount and Elk's x both parse to zero. Ant, Bee, Cat brews min(4, 2, 3)
            // = 2, leaving 2, 0, 1. Bee, Cat and Ant, Bee then get 0, and Ant, Cat gets 1, so the
            // total is 2 x 70 + 20 = 160.
            string[] amounts = { "4", "2", "3", "1", "", "x" };
            for (int i = 0; i < amounts.Length; ++i)
            {
                grid.Rows[i].Cells["colAmount"].Value = amounts[i];
            }
            Find<Button>(dialog, "btnCalculate").PerformClick();
            brewed = Find<ListBox>(dialog, "lstPotions").Items.Cast<string>().ToArray();
            total = Find<Label>(dialog, "lblTotal").Text;
            dialog.Close();
        };
        timer.Start();
        Find<Button>(_form, "btnQtd").PerformClick();

        Assert.Equal(new[] { "2 x Ant, Bee, Cat = Alpha, Beta, Gamma (70)", "1 x Ant, Cat = Beta (20)" }, brewed);
        Assert.Equal("Total value: 160", total);
    }
}

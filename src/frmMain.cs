/*
 * Runs the main window. It loads effects and ingredients from CSV files, builds the full potion
 * cache on a background task once the form is shown, and binds a filtered copy of that cache to
 * the grid whenever the checked ingredients change. The cache is rebuilt only when marked dirty,
 * after new source data or a change to the three-ingredient option, and every read waits for the
 * pending build. Window size, splitter position and that option are bound to settings saved on
 * close.
 */
using System;

using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;


namespace Alchemoney
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set while all items are checked or unchecked at once, so no item's ItemCheck queues its
        /// own recalculation.
        /// </summary>
        bool _updatingAllIngredients;
        /// <summary>
        /// Holds the pending cache build, or null when none is outstanding. RebuildPotionCache
        /// waits on it and clears it.
        /// </summary>
        Task _rebuildTask;

        IngredientList _ingredients = new IngredientList();
        EffectList _effects = new EffectList();

        /// <summary>
        /// Starts true, so the first Recalculate waits for a build or starts one.
        /// </summary>
        bool _potionCacheDirty = true;
        /// <summary>
        /// Sorted by value once built. Only clones of it are bound to the grid or returned.
        /// </summary>
        PotionList _potionCache = new PotionList();

        void frmMain_Load(object sender, EventArgs e)
        {
            this.LoadSourceData();
        }

        private void LoadSourceData()
        {
            // New source data makes the cache stale; a build still pending from startup is finished
            // first, so the next Recalculate builds from the new data instead of reusing it.
            if (_rebuildTask != null) RebuildPotionCache();
            _potionCacheDirty = true;
            // The list box is detached during the load and rebound to the refreshed list
            // afterwards.
            lstIngredients.DataSource = null;
            try
            {
                _effects.LoadFromFile("effects.csv");
                _ingredients.LoadFromFile("ingredients.csv", this._effects);
            }
            catch (Exception ex)
            {
                // A failed load shows its message, and the form continues with whatever the lists
                // hold.
                MessageBox.Show(ex.Message);
            }
            lstIngredients.DataSource = _ingredients;
            lstIngredients.DisplayMember = "Name";
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so the recalculation is posted to run
        /// once the new state has taken effect.
        /// </summary>
        void lstIngredients_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!_updatingAllIngredients)
            {
                this.BeginInvoke((MethodInvoker)this.Recalculate);
            }
        }

        private void Recalculate()
        {
            this.lblLoadTime.Text = "Recalculating...";
            // Update repaints the label at once, because the rest of this method runs on the UI
            // thread without yielding.
            this.lblLoadTime.Update();

            int startTime = Environment.TickCount;

            if (_potionCacheDirty)
            {
                RebuildPotionCache();
            }

            // Potions that use any unchecked ingredient are removed from a copy, so the full cache
            // is reused for the next selection.
            PotionList pl = _potionCache.Clone();
            for (int i = 0; i < lstIngredients.Items.Count; ++i)
            {
                if (lstIngredients.GetItemCheckState(i) != CheckState.Checked)
                {
                    pl.RemoveIngredient((Ingredient)lstIngredients.Items[i]);
                }
            }


            this.potionBindingSource.DataSource = pl;
            // The elapsed time is in Environment.TickCount milliseconds and includes any wait for
            // the cache build.
            this.lblLoadTime.Text = String.Format("Loaded in {0}ms, {1} items", Environment.TickCount - startTime, pl.Count);
          
        }

        private void RebuildPotionCache()
        {
            // If no build is pending, one is started and waited on at once.
            if (_rebuildTask == null)
            {
                _rebuildTask = StartRebuildPotionTask();
            }

            // Waiting here blocks the UI thread; an exception in the task is rethrown here, and the
            // cache stays dirty so the next call starts a new build.
            try
            {
                _rebuildTask.Wait();
            }
            finally
            {
                _rebuildTask = null;
            }
            this._potionCacheDirty = false;
        }

        private Task StartRebuildPotionTask()
        {
            // Runs CombineAll and the value sort off the UI thread. Their results are read only
            // after the Wait in RebuildPotionCache.
            return Task.Factory.StartNew(() =>
            {
                _potionCache.CombineAll(_ingredients, chk3Ingredients.Checked);
                _potionCache.SortByValue();
            }
            );
        }

        private void SaveCacheToFile()
        {
            using (StreamWriter target = new StreamWriter(new FileStream("C:\\temp\\alch_results.txt", FileMode.Create)))
            {
                foreach (Potion p in _potionCache)
                {
                    target.WriteLine(p.IngredientDesc + " = " + p.EffectsDes + " (" + p.Value.ToString() + ")");
                }
            }

        }

        private void mniIngredientsCheckAll_Click(object sender, EventArgs e)
        {
            this.SetAllIngredientsChecked(true);
        }

        private void SetAllIngredientsChecked(bool value)
        {
            this._updatingAllIngredients = true;
            this.lstIngredients.BeginUpdate();
            for (int i = 0; i < lstIngredients.Items.Count; ++i)
            {
                lstIngredients.SetItemCheckState(i, value ? CheckState.Checked : CheckState.Unchecked);
            }
            this.lstIngredients.EndUpdate();
            this._updatingAllIngredients = false;
            // One recalculation covers all the changed items.
            this.Recalculate();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Starting the build when the form first shows lets it run while ingredients are being
            // picked.
            _rebuildTask = this.StartRebuildPotionTask();
        }

        private void mniIngredientsCheckNone_Click(object sender, EventArgs e)
        {
            this.SetAllIngredientsChecked(false);
        }

        private void mniReloadSourceData_Click(object sender, EventArgs e)
        {
            this.LoadSourceData();
        }

        private void chk3Ingredients_CheckedChanged(object sender, EventArgs e)
        {
            // Pairs-only and three-ingredient results differ, so the cache must be rebuilt, not
            // taken from a build still pending from startup.
            if (_rebuildTask != null) RebuildPotionCache();
            _potionCacheDirty = true;
            this.Recalculate();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the bound settings: window size, splitter position and the three-ingredient
            // option.
            Alchemoney.Properties.Settings.Default.Save();
        }

        private void splitMain_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Alchemoney.Properties.Settings.Default.SplitterPos = this.splitMain.SplitterDistance;
        }
        /// <summary>
        /// Returns a copy of the full cache and builds the cache first if it is dirty.
        /// </summary>
        public PotionList clonePotionCache()
        {
            if (_potionCacheDirty)
            {
                RebuildPotionCache();
            }
            return _potionCache.Clone();
        }
        private void btnQtd_Click(object sender, EventArgs e)
        {
            FormQuantity formQtd = new FormQuantity();
            // The dialog receives the same ingredient list object this form uses.
            formQtd.populateList(this._ingredients);
            formQtd.ShowDialog(this);
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;

namespace Alchemoney
{
    public partial class FormQuantity : Form
    {
        public FormQuantity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One row per ingredient in list order, so a row's index is its ingredient's Id.
        /// </summary>
        public void populateList(IngredientList ingredients)
        {
            grdAmounts.Rows.Clear();
            foreach (Ingredient ing in ingredients)
            {
                grdAmounts.Rows.Add(ing.Name, "");
            }
        }

        /// <summary>
        /// Goes down the main window's potions, most valuable first, brewing each as often as its
        /// scarcest ingredient still allows. An amount that is not a whole number counts as none.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            PotionList pl = ((frmMain)Owner).clonePotionCache();
            int[] amounts = new int[grdAmounts.Rows.Count];
            for (int i = 0; i < amounts.Length; ++i)
            {
                int.TryParse(Convert.ToString(grdAmounts.Rows[i].Cells[colAmount.Index].Value), out amounts[i]);
                if (amounts[i] <= 0)
                {
                    pl.RemoveIngredient(i);
                }
            }

            int total = 0;
            lstPotions.Items.Clear();
            foreach (Potion pot in pl)
            {
                int count = pot.Ingredients.Min(x => amounts[x.Id]);
                if (count > 0)
                {
                    pot.Ingredients.ForEach(x => amounts[x.Id] -= count);
                    total += count * pot.Value;
                    lstPotions.Items.Add(String.Format("{0} x {1} = {2} ({3})", count, pot.IngredientDesc, pot.EffectsDes, pot.Value));
                }
            }
            lblTotal.Text = String.Format("Total value: {0}", total);
        }
    }
}

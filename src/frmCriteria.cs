/*
 * Collects five selection criteria from drop-down lists and opens a results form built from them.
 * The constructor sets every list to its first item and loads the species data set before the menu
 * can be used. The menu handler turns the list positions into criterion codes and passes them,
 * together with this form, to a new frmResults.
 */
using System;
using System.Windows.Forms;

namespace AideDuChoix
{
	public class frmCriteria : System.Windows.Forms.Form
	{
		#region Déclaration de Composants et d'Imports
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label lblUsage;
		private System.Windows.Forms.Label lblSol;
		private System.Windows.Forms.Label lblDuree;
		private System.Windows.Forms.Label lblProdPrecoce;
		private System.Windows.Forms.Label lblProdEte;
		private System.Windows.Forms.ComboBox cbUsage;
		private System.Windows.Forms.ComboBox cbSol;
		private System.Windows.Forms.ComboBox cbDuree;
		private System.Windows.Forms.ComboBox cbProdPrecoce;
		private System.Windows.Forms.ComboBox cbProdEte;
		#endregion

		#region Déclarations et définitions des variables

		/// <summary>
		/// The field is public and is filled once in the constructor; frmResults receives this
		/// form, so it can reach this data set.
		/// </summary>
		public dsEspeces ds = new dsEspeces();

		#endregion

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.lblUsage = new System.Windows.Forms.Label();
			this.lblSol = new System.Windows.Forms.Label();
			this.lblDuree = new System.Windows.Forms.Label();
			this.lblProdPrecoce = new System.Windows.Forms.Label();
			this.lblProdEte = new System.Windows.Forms.Label();
			this.cbUsage = new System.Windows.Forms.ComboBox();
			this.cbSol = new System.Windows.Forms.ComboBox();
			this.cbDuree = new System.Windows.Forms.ComboBox();
			this.cbProdPrecoce = new System.Windows.Forms.ComboBox();
			this.cbProdEte = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Résultats";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// lblUsage
			// 
			this.lblUsage.Location = new System.Drawing.Point(3, 13);
			this.lblUsage.Text = "Usage";
			// 
			// lblSol
			// 
			this.lblSol.Location = new System.Drawing.Point(3, 43);
			this.lblSol.Text = "Sol";
			// 
			// lblDuree
			// 
			this.lblDuree.Location = new System.Drawing.Point(3, 73);
			this.lblDuree.Text = "Durée";
			// 
			// lblProdPrecoce
			// 
			this.lblProdPrecoce.Location = new System.Drawing.Point(3, 103);
			this.lblProdPrecoce.Text = "Prod. précoce";
			// 
			// lblProdEte
			// 
			this.lblProdEte.Location = new System.Drawing.Point(3, 133);
			this.lblProdEte.Text = "Prod. estivale";
			// 
			// cbUsage
			// 
			this.cbUsage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUsage.Items.AddRange(new object[] { "Pâture", "Fauche" });
			this.cbUsage.Location = new System.Drawing.Point(110, 10);
			this.cbUsage.Name = "cbUsage";
			// 
			// cbSol
			// 
			this.cbSol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSol.Items.AddRange(new object[] { "Sain", "Humide" });
			this.cbSol.Location = new System.Drawing.Point(110, 40);
			this.cbSol.Name = "cbSol";
			// 
			// cbDuree
			// 
			this.cbDuree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDuree.Items.AddRange(new object[] { "Indifférente", "Courte", "Moyenne", "Longue" });
			this.cbDuree.Location = new System.Drawing.Point(110, 70);
			this.cbDuree.Name = "cbDuree";
			// 
			// cbProdPrecoce
			// 
			this.cbProdPrecoce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProdPrecoce.Items.AddRange(new object[] { "Indifférente", "Oui", "Non" });
			this.cbProdPrecoce.Location = new System.Drawing.Point(110, 100);
			this.cbProdPrecoce.Name = "cbProdPrecoce";
			// 
			// cbProdEte
			// 
			this.cbProdEte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProdEte.Items.AddRange(new object[] { "Indifférente", "Oui", "Non" });
			this.cbProdEte.Location = new System.Drawing.Point(110, 130);
			this.cbProdEte.Name = "cbProdEte";
			// 
			// frmCriteria
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblUsage);
			this.Controls.Add(this.lblSol);
			this.Controls.Add(this.lblDuree);
			this.Controls.Add(this.lblProdPrecoce);
			this.Controls.Add(this.lblProdEte);
			this.Controls.Add(this.cbUsage);
			this.Controls.Add(this.cbSol);
			this.Controls.Add(this.cbDuree);
			this.Controls.Add(this.cbProdPrecoce);
			this.Controls.Add(this.cbProdEte);
			this.Menu = this.mainMenu1;
			this.Text = "Critères";
			this.ResumeLayout(false);
		}

		public frmCriteria()
		{
			InitializeComponent();
			//premier choix de chaque critère
			cbUsage.SelectedIndex = 0;
			cbSol.SelectedIndex = 0;
			cbDuree.SelectedIndex = 0;
			cbProdPrecoce.SelectedIndex = 0;
			cbProdEte.SelectedIndex = 0;
			//charger les espèces
			ds.Fill();
		}

		#region Méthodes liées aux événements du composant
		/// <summary>
		/// Usage et sol comptent à partir de 1, les trois autres critères à partir de 0 (indifférent).
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// For example, Fauche and Humide with Durée Longue give 2, 2 and 3, while Indifférente
			// in any of the last three lists gives 0; each click opens a new results window.
			frmResults r = new frmResults(cbUsage.SelectedIndex + 1, cbSol.SelectedIndex + 1, cbDuree.SelectedIndex, cbProdPrecoce.SelectedIndex, cbProdEte.SelectedIndex, this);
			r.Show();
		}
		#endregion
	}
}

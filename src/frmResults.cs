/*
 * Shows the species that match the criteria picked on a frmCriteria form, split into two lists.
 * The constructor stores those criteria and the owning form. On Load, FilterData turns them into a
 * row filter over f.ds.especes: rows with res_avis 1 go to the upper list and rows with 2 go to
 * the lower one. Selecting a row in either list stores its hidden esp_id in id, which the Details
 * menu passes to a new frmDetails.
 */
using System;
using System.Windows.Forms;

namespace AideDuChoix
{
	public class frmResults : System.Windows.Forms.Form
	{
		#region Déclaration de Composants et d'Imports
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.BindingSource especesBindingSource;
		private System.Windows.Forms.ListView lvRecomends;
		private System.Windows.Forms.ColumnHeader colRecomend;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader Pérennité;
		private System.Windows.Forms.ColumnHeader colRemarks;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ListView lvPossible;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		#endregion
		
		#region Déclarations et définitions des variables

		/// <summary>
		/// Criteria values passed in by the constructor and read only by FilterData.
		/// </summary>
		private int usage;
		private int sol;
		private int duree;
		private int prodprecoce;
		private int prodete;
		/// <summary>
		/// The esp_id of the last focused row in either list; it stays 0 until a row is focused.
		/// </summary>
		private int id;
		/// <summary>
		/// The owning criteria form, whose ds.especes table is read on Load.
		/// </summary>
		private frmCriteria f;
		
		#endregion

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5"}, -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResults));
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5"}, -1);
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.lvRecomends = new System.Windows.Forms.ListView();
			this.colRecomend = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.Pérennité = new System.Windows.Forms.ColumnHeader();
			this.colRemarks = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.lvPossible = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.especesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Legend";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Details";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// lvRecomends
			// 
			this.lvRecomends.Columns.Add(this.colRecomend);
			this.lvRecomends.Columns.Add(this.columnHeader3);
			this.lvRecomends.Columns.Add(this.Pérennité);
			this.lvRecomends.Columns.Add(this.colRemarks);
			this.lvRecomends.Columns.Add(this.columnHeader7);
			this.lvRecomends.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lvRecomends.FullRowSelect = true;
			listViewItem13.Checked = true;
			listViewItem13.Tag = "q";
			listViewItem13.Text = "";
			this.lvRecomends.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem13});
			this.lvRecomends.Location = new System.Drawing.Point(0, 3);
			this.lvRecomends.Name = "lvRecomends";
			this.lvRecomends.Size = new System.Drawing.Size(240, 127);
			this.lvRecomends.SmallImageList = this.imageList1;
			this.lvRecomends.TabIndex = 1;
			this.lvRecomends.View = System.Windows.Forms.View.Details;
			this.lvRecomends.SelectedIndexChanged += new System.EventHandler(this.lvRecomends_SelectedIndexChanged);
			// 
			// colRecomend
			// 
			this.colRecomend.Text = "Espèces recommandées";
			this.colRecomend.Width = 124;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "";
			this.columnHeader3.Width = 11;
			// 
			// Pérennité
			// 
			this.Pérennité.Text = "Pérennité";
			this.Pérennité.Width = 60;
			// 
			// colRemarks
			// 
			this.colRemarks.Text = "Remarque";
			this.colRemarks.Width = 250;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "ColumnHeader";
			this.columnHeader7.Width = 0;
			// 
			// imageList1
			// 
			this.imageList1.Images.Clear();
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			// 
			// lvPossible
			// 
			this.lvPossible.Columns.Add(this.columnHeader1);
			this.lvPossible.Columns.Add(this.columnHeader2);
			this.lvPossible.Columns.Add(this.columnHeader4);
			this.lvPossible.Columns.Add(this.columnHeader5);
			this.lvPossible.Columns.Add(this.columnHeader6);
			this.lvPossible.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lvPossible.FullRowSelect = true;
			listViewItem14.Checked = true;
			listViewItem14.Tag = "q";
			listViewItem14.Text = "";
			this.lvPossible.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem14});
			this.lvPossible.Location = new System.Drawing.Point(0, 136);
			this.lvPossible.Name = "lvPossible";
			this.lvPossible.Size = new System.Drawing.Size(240, 127);
			this.lvPossible.SmallImageList = this.imageList1;
			this.lvPossible.TabIndex = 2;
			this.lvPossible.View = System.Windows.Forms.View.Details;
			this.lvPossible.SelectedIndexChanged += new System.EventHandler(this.lvPossible_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Espèces possibles";
			this.columnHeader1.Width = 124;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "";
			this.columnHeader2.Width = 11;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Pérennité";
			this.columnHeader4.Width = 60;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Remarque";
			this.columnHeader5.Width = 250;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ColumnHeader";
			this.columnHeader6.Width = 0;
			// 
			// especesBindingSource
			// 
			this.especesBindingSource.DataMember = "especes";
			// 
			// frmResults
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lvPossible);
			this.Controls.Add(this.lvRecomends);
			this.Menu = this.mainMenu1;
			this.Name = "frmResults";
			this.Text = "Resultats";
			this.Load += new System.EventHandler(this.frmResults_Load);
			this.ResumeLayout(false);

        }

		/// <summary>
		/// InitializeComponent runs first so the lists exist; the criteria are only stored here and
		/// take effect when the form loads.
		/// </summary>
		public frmResults(int _usage, int _sol, int _duree, int _prodprecoce, int _prodete, frmCriteria _f)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			usage = _usage;
			sol = _sol;
			duree = _duree;
			prodprecoce = _prodprecoce;
			prodete = _prodete;
			f = _f;
		}
		
		#region Méthodes liées aux événements du formulaire
		private void frmResults_Load(object sender, System.EventArgs e)
		{
			//Afficher les résultats
			System.Data.DataView dv = new System.Data.DataView(f.ds.especes, FilterData(), "res_avis ASC", System.Data.DataViewRowState.OriginalRows);
			this.lvRecomends.View = System.Windows.Forms.View.Details;
			this.lvPossible.View = System.Windows.Forms.View.Details;			
			//vider les listes avant affichage
			lvRecomends.Items.Clear();
			lvPossible.Items.Clear();			
			//Bloquer MAJ de chaque listview avant affichage
			this.lvRecomends.BeginUpdate();
			this.lvPossible.BeginUpdate();			
			for (int k = 0; k < dv.Count; k++)				
			{
				//afficher les resultats gros avis (recommandée)
				if (dv[k]["res_avis"].ToString() == "1")
				{					
					System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dv[k]["esp_nom"].ToString());
					//afficher une image s'il faut affichier (voir fonction FilterData())
					if (System.Convert.ToInt32(dv[k]["esp_prodprecoce"].ToString()) < 3)
						item.ImageIndex = System.Convert.ToInt32(dv[k]["esp_prodprecoce"].ToString()) - 1;
					// The narrow second column shows * when esp_prodete is below 3.
					if (System.Convert.ToInt32(dv[k]["esp_prodete"].ToString()) < 3)
						item.SubItems.Add("*");								
					else
						item.SubItems.Add("");									
					item.SubItems.Add(dv[k]["esp_perennite"].ToString());
					item.SubItems.Add(dv[k]["res_commentaire"].ToString());
					// esp_id goes into the zero-width fifth column, which the selection handlers
					// read back as SubItems[4].
					item.SubItems.Add(dv[k]["esp_id"].ToString());					
					this.lvRecomends.Items.Add(item);					
				}	
				else if (dv[k]["res_avis"].ToString() == "2")
				{
					// Same row layout as above, for the lower list.
					System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dv[k]["esp_nom"].ToString());
					//afficher une image s'il faut affichier (voir fonction FilterData())
					if (System.Convert.ToInt32(dv[k]["esp_prodprecoce"].ToString()) < 3)
						item.ImageIndex = System.Convert.ToInt32(dv[k]["esp_prodprecoce"].ToString()) - 1;
					if (System.Convert.ToInt32(dv[k]["esp_prodete"].ToString()) < 3)
						item.SubItems.Add("*");
					else
						item.SubItems.Add("");
					item.SubItems.Add(dv[k]["esp_perennite"].ToString());
					item.SubItems.Add(dv[k]["res_commentaire"].ToString());
					item.SubItems.Add(dv[k]["esp_id"].ToString());					
					this.lvPossible.Items.Add(item);										
				}				
			}				
			this.lvRecomends.EndUpdate();		
			this.lvPossible.EndUpdate();			
		}

		private string FilterData()
		{
			//créer le filtre final utilisé pour afficher les résultats
			System.Text.StringBuilder fsb = new System.Text.StringBuilder();
			// Builds a DataView RowFilter expression; for example, usage 2, sol 1, duree 3,
			// prodprecoce 1 and prodete 0 give "res_usage = 2 AND res_sol = 1 AND res_avis < 3 AND
			// esp_code_perennite >= 3 AND esp_prodprecoce < 3".
			fsb.Append("res_usage = " + usage + " AND res_sol = " + sol + " AND res_avis < 3 ");
			// A duree of 0 adds no clause, 1 requires an exact match, and higher values act as a
			// minimum.
			if (duree != 0)
				if (duree == 1)
					fsb.Append("AND esp_code_perennite = " + duree);
				else
					fsb.Append("AND esp_code_perennite >= " + duree);
			// A value of 1 keeps codes below 3 and 2 keeps only code 3; any other value adds
			// nothing.
			if (prodprecoce == 1)
				fsb.Append(" AND esp_prodprecoce < 3");
			if (prodete == 1)
				fsb.Append(" AND esp_prodete < 3");
			if (prodprecoce == 2)
				fsb.Append(" AND esp_prodprecoce = 3");
			if (prodete == 2)
				fsb.Append(" AND esp_prodete = 3");
			return fsb.ToString();			
		}
		#endregion

		#region Méthodes liées aux événements du composant
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			frmLegend lg = new frmLegend();
			lg.Show();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// id is still 0 if no row has been focused yet.
			frmDetails d = new frmDetails(id);
			d.Show();
		}

		private void lvRecomends_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Removes focus from the row in the other list before reading this list's row.
			if (this.lvPossible.FocusedItem != null)
				this.lvPossible.FocusedItem.Focused = false;
			
			// Reads the hidden esp_id column into id for the Details menu.
			if (this.lvRecomends.FocusedItem != null)
				id = System.Convert.ToInt32(this.lvRecomends.FocusedItem.SubItems[4].Text);
		}

		private void lvPossible_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lvRecomends.FocusedItem != null)
				this.lvRecomends.FocusedItem.Focused = false;
			
			if (this.lvPossible.FocusedItem != null)
				id = System.Convert.ToInt32(this.lvPossible.FocusedItem.SubItems[4].Text);
		}
		#endregion

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's container, which owns the binding source, is released only on an
			// explicit dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}

/*
 * Shows one species' name, lifetime and two production ratings in fixed labels. The constructor
 * reads especes.xml into its own data set, scans the rows for the matching esp_id and stops at the
 * first match.
 */
using System;
using System.Windows.Forms;

namespace AideDuChoix
{
	public class frmDetails : System.Windows.Forms.Form
	{
		#region Déclaration de Composants et d'Imports
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblNom;
		private System.Windows.Forms.Label lblPerennite;
		private System.Windows.Forms.Label lblPrecoce;
		private System.Windows.Forms.Label lblEte;
		#endregion

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblNom = new System.Windows.Forms.Label();
			this.lblPerennite = new System.Windows.Forms.Label();
			this.lblPrecoce = new System.Windows.Forms.Label();
			this.lblEte = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 10);
			this.label1.Text = "Espèce";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 40);
			this.label2.Text = "Pérennité";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 70);
			this.label3.Text = "Prod. précoce";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 100);
			this.label4.Text = "Prod. estivale";
			// 
			// lblNom
			// 
			this.lblNom.Location = new System.Drawing.Point(110, 10);
			this.lblNom.Size = new System.Drawing.Size(127, 23);
			this.lblNom.Name = "lblNom";
			// 
			// lblPerennite
			// 
			this.lblPerennite.Location = new System.Drawing.Point(110, 40);
			this.lblPerennite.Size = new System.Drawing.Size(127, 23);
			this.lblPerennite.Name = "lblPerennite";
			// 
			// lblPrecoce
			// 
			this.lblPrecoce.Location = new System.Drawing.Point(110, 70);
			this.lblPrecoce.Size = new System.Drawing.Size(127, 23);
			this.lblPrecoce.Name = "lblPrecoce";
			// 
			// lblEte
			// 
			this.lblEte.Location = new System.Drawing.Point(110, 100);
			this.lblEte.Size = new System.Drawing.Size(127, 23);
			this.lblEte.Name = "lblEte";
			// 
			// frmDetails
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lblNom);
			this.Controls.Add(this.lblPerennite);
			this.Controls.Add(this.lblPrecoce);
			this.Controls.Add(this.lblEte);
			this.Text = "Détails";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Montre la première ligne de l'espèce _id ; aucune ligne n'a l'id 0, les champs restent alors vides.
		/// </summary>
		public frmDetails(int _id)
		{
			// The labels must exist before the loop writes into them.
			InitializeComponent();
			//lire les espèces comme le formulaire des critères
			dsEspeces ds = new dsEspeces();
			ds.Fill();
			foreach (System.Data.DataRow r in ds.especes.Rows)
				if ((int)r["esp_id"] == _id)
				{
					lblNom.Text = r["esp_nom"].ToString();
					lblPerennite.Text = r["esp_perennite"].ToString();
					// The stored number indexes the word table, so 1 gives très précoce and 3
					// gives tardive, 0 leaves the label empty, and a value outside 0 to 3 throws.
					lblPrecoce.Text = new string[] { "", "très précoce", "précoce", "tardive" }[(int)r["esp_prodprecoce"]];
					lblEte.Text = new string[] { "", "très bonne", "bonne", "faible" }[(int)r["esp_prodete"]];
					break;
				}
		}
	}
}

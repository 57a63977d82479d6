/*
 * Static legend window explaining the two production icons, the star for good summer production,
 * and the meaning of pérennité; both images come from the form's embedded resources.
 */
using System;
using System.Windows.Forms;

namespace AideDuChoix
{
	public class frmLegend : System.Windows.Forms.Form
	{
		#region Déclaration de Composants et d'Imports
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLegend));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("resource")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 10);
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("resource1")));
			this.pictureBox2.Location = new System.Drawing.Point(3, 40);
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(25, 10);
			this.label1.Size = new System.Drawing.Size(212, 30);
			this.label1.Text = "Production précoce très bonne";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(25, 40);
			this.label2.Size = new System.Drawing.Size(212, 30);
			this.label2.Text = "Production précoce bonne (sans image : tardive)";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 70);
			this.label3.Size = new System.Drawing.Size(16, 30);
			this.label3.Text = "*";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(25, 70);
			this.label4.Size = new System.Drawing.Size(212, 30);
			this.label4.Text = "Bonne production estivale";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(3, 100);
			this.label5.Size = new System.Drawing.Size(234, 30);
			this.label5.Text = "Pérennité : durée de vie de l'espèce";
			// 
			// frmLegend
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Text = "Légende";
			this.ResumeLayout(false);
		}

		public frmLegend()
		{
			InitializeComponent();
		}
	}
}

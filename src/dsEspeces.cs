using System;
using System.Data;

namespace AideDuChoix
{
	/// <summary>
	/// Jeu de données des espèces, rempli depuis le fichier especes.xml.
	/// </summary>
	public class dsEspeces : DataSet
	{
		public DataTable especes
		{
			get { return this.Tables["especes"]; }
		}

		/// <summary>
		/// Lit especes.xml, placé à côté du programme, puis valide les lignes comme le Fill d'un
		/// adaptateur, pour que la vue des lignes d'origine de frmResults les montre.
		/// </summary>
		public void Fill()
		{
			this.ReadXml(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "especes.xml"));
			this.AcceptChanges();
		}
	}
}

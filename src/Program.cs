using System;
using System.Windows.Forms;

namespace AideDuChoix
{
	/// <summary>
	/// Classe principale de l'application.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[MTAThread]
		static void Main()
		{
			// Closing the criteria form ends the message loop and the application.
			Application.Run(new frmCriteria());
		}
	}
}

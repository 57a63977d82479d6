/*
 * These xUnit tests drive the real forms through their menus, as a user would, and read the
 * results back from controls found by name. Results sets the five list positions in frmCriteria,
 * clicks its menu and takes the newest frmResults. Dispose closes every open form after each test,
 * so the later lookups in Application.OpenForms see only the windows that test opened. The
 * expected species come from the especes.xml file in the test's base directory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AideDuChoix;
using Xunit;

public class AideDuChoixTests : IDisposable
{
	// Choisit les critères dans frmCriteria comme l'utilisateur, puis ouvre les résultats par son menu.
	static frmResults Results(params int[] choix)
	{
		frmCriteria c = new frmCriteria();
		string[] noms = { "cbUsage", "cbSol", "cbDuree", "cbProdPrecoce", "cbProdEte" };
		// These are raw list positions, where 0 is the first item; frmCriteria itself adds one for
		// usage and sol.
		for (int i = 0; i < 5; i++)
			((ComboBox)c.Controls[noms[i]]).SelectedIndex = choix[i];
		c.Menu.MenuItems[0].PerformClick();
		// Show is not modal, so the new form is found among the open forms; the one just shown is
		// listed last.
		return Application.OpenForms.OfType<frmResults>().Last();
	}

	static ListViewItem[] Items(Form f, string liste)
	{
		// The items are sorted by text so that assertions do not depend on display order.
		return ((ListView)f.Controls[liste]).Items.Cast<ListViewItem>().OrderBy(i => i.Text).ToArray();
	}

	static string Line(ListViewItem i)
	{
		// The line holds the image index, then the text of the first four subitems, the first
		// being the item text; for example 1|Dactyle|*|5 ans et +|.
		return i.ImageIndex + "|" + string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text));
	}

	public void Dispose()
	{
		foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			f.Close();
	}

	[Fact]
	public void CriteriaMenuListsRecommendedAndPossibleSpecies()
	{
		frmResults r = Results(0, 0, 0, 0, 0);
		// An image index of -1 means no icon, as for Trèfle blanc.
		Assert.Equal(new[] { "1|Ray-grass anglais||3-5 ans|Très appétent", "-1|Trèfle blanc|*|5 ans et +|Associer à une graminée" },
			Items(r, "lvRecomends").Select(Line));
		Assert.Equal(new[] { "1|Dactyle|*|5 ans et +|", "0|Ray-grass d'Italie||1-2 ans|" }, Items(r, "lvPossible").Select(Line));
	}

	[Theory]
	[InlineData(1, 0, 0, "Ray-grass d'Italie")]
	[InlineData(2, 0, 0, "Dactyle Fétuque élevée Luzerne Ray-grass anglais")]
	[InlineData(0, 1, 0, "Dactyle Fétuque élevée Ray-grass anglais Ray-grass d'Italie")]
	[InlineData(0, 2, 0, "Luzerne")]
	[InlineData(0, 0, 1, "Dactyle Fétuque élevée Luzerne")]
	[InlineData(0, 0, 2, "Ray-grass anglais Ray-grass d'Italie")]
	public void FilterKeepsDureeAndProductionChoices(int duree, int precoce, int ete, string especes)
	{
		// Usage is fixed at Fauche, and both lists are merged so that the test checks which
		// species pass the filter, not which list they land in.
		frmResults r = Results(1, 0, duree, precoce, ete);
		Assert.Equal(especes, string.Join(" ", Items(r, "lvRecomends").Concat(Items(r, "lvPossible")).Select(i => i.Text).OrderBy(n => n)));
	}

	[Fact]
	public void LegendMenuShowsBothIcons()
	{
		Results(0, 0, 0, 0, 0).Menu.MenuItems[0].PerformClick();
		frmLegend lg = Application.OpenForms.OfType<frmLegend>().Single();
		Assert.Equal(2, lg.Controls.OfType<PictureBox>().Count(p => p.Image != null));
	}

	[Fact]
	public void DetailsMenuShowsSelectedSpeciesOrNothing()
	{
		string[] champs = { "lblNom", "lblPerennite", "lblPrecoce", "lblEte" };
		frmResults r = Results(0, 0, 0, 0, 0);
		// After sorting, index 0 is Dactyle.
		ListViewItem dactyle = Items(r, "lvPossible")[0];
		dactyle.Focused = true;
		dactyle.Selected = true;
		r.Menu.MenuItems[1].PerformClick();
		Form d = Application.OpenForms.OfType<frmDetails>().Last();
		Assert.Equal("Dactyle 5 ans et + précoce très bonne", string.Join(" ", champs.Select(n => d.Controls[n].Text)));
		// A new results form with nothing selected is expected to give a details form with all
		// four labels empty.
		Results(0, 0, 0, 0, 0).Menu.MenuItems[1].PerformClick();
		d = Application.OpenForms.OfType<frmDetails>().Last();
		Assert.Equal("", string.Concat(champs.Select(n => d.Controls[n].Text)));
	}
}

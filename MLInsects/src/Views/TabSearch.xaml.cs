using DrawnUi.Maui.Draw;

namespace MLInsects.Views;

public partial class TabSearch : SearchLayout
{
	public TabSearch()
	{
		InitializeComponent();
		// Finds the search entry so that appearing can focus it and submitting can release it.
		Init();
	}

	void Editor_TextSubmitted(object sender, string e)
	{
		EditorField?.SetFocus(false);
	}
}

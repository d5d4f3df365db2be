/*
 * Code-behind for a page that keeps three checkboxes mutually exclusive, clears both text entries
 * on any checkbox change, and uppercases entry text as it is typed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RegisterExternalUsersPage : ContentPage
	{
		public RegisterExternalUsersPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Checking one box unchecks the other two. Those unchecks re-enter this handler with
		/// e.Value false, so they only clear the entries again.
		/// </summary>
		private void CheckBox_CheckedChange(object sender, CheckedChangedEventArgs e)
		{
			QuadebexRefEmailCustomEntry.Text = string.Empty;
			GroupIdCustomEntry.Text = string.Empty;

			if (e.Value && sender == ManualApprovalCheckBox)
			{
				GroupIdCheckBox.IsChecked = false;
				QuadebexRefEmailCheckBox.IsChecked = false;
			}

			if (e.Value && sender == GroupIdCheckBox)
			{
				ManualApprovalCheckBox.IsChecked = false;
				QuadebexRefEmailCheckBox.IsChecked = false;
			}

			if (e.Value && sender == QuadebexRefEmailCheckBox)
			{
				ManualApprovalCheckBox.IsChecked = false;
				GroupIdCheckBox.IsChecked = false;
			}
		}

		private void UpperEntry(object sender, TextChangedEventArgs e)
		{
			var myEntry = sender as Entry;
			// Assigning Text re-raises TextChanged, but the repeat pass finds the text already
			// uppercase.
			myEntry.Text = e.NewTextValue.ToUpperInvariant();
		}
	}
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Click_2_Tally_Simple.Tests
{
	/// <summary>
	/// Drives a shown tally window through its controls, as a user would. Needs a display
	/// (xvfb-run): Mono's buttons do not click on a form that is not shown.
	/// </summary>
	public class TallyTests : IDisposable
	{
		private readonly main form = new main();

		public TallyTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
			{
				open.Close();
			}
		}

		private static void Click(Form window, string button)
		{
			((Button)window.Controls[button]).PerformClick();
		}

		private static string Result(Form window)
		{
			return window.Controls["result"].Text;
		}

		private NumericUpDown Box(string name)
		{
			return (NumericUpDown)form.Controls[name];
		}

		[Fact]
		public void Window_OpensWithEveryControlPlacedAndLabelledFromResources()
		{
			Assert.Equal("Tally", form.Text);
			Assert.Equal(new[] { "+", "-", "Start:", "Step:", "Reset", "New Window", "About", "0" },
				new[] { "plus", "minus", "lbStart", "lbIncrement", "btnReset", "btnNewWindow", "btnAbout", "result" }
					.Select(name => form.Controls[name].Text));
			Assert.True(form.Controls["result"].Font.Size >= 20);
			foreach (Control control in form.Controls)
			{
				Assert.True(form.ClientRectangle.Contains(control.Bounds), control.Name + " lies outside the window");
				foreach (Control other in form.Controls)
				{
					Assert.False(other != control && other.Bounds.IntersectsWith(control.Bounds), control.Name + " overlaps " + other.Name);
				}
			}
		}

		[Fact]
		public void PlusAndMinusButtons_ChangeTallyByStep()
		{
			Click(form, "plus");
			Click(form, "plus");
			Assert.Equal("2", Result(form));
			Click(form, "minus");
			Assert.Equal("1", Result(form));
		}

		[Fact]
		public void PlusAndMinusKeys_TallyWhileNumberBoxHasFocus_ShiftPlusDoesNot()
		{
			NumericUpDown start = Box("entStart");
			start.Focus();
			foreach (var key in new[] { Keys.Add, Keys.Oemplus, Keys.Subtract, Keys.OemMinus, Keys.Oemplus })
			{
				// WM_KEYDOWN, as the message loop hands it to the focused control first
				Message keyDown = Message.Create(start.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
				Assert.True(start.PreProcessMessage(ref keyDown), key + " was not taken by the window");
			}
			Assert.Equal("1", Result(form));
			Assert.Equal(0, start.Value);

			// Shift cannot be held down here, so the window's key processing is called as Windows Forms calls it
			Message shifted = Message.Create(form.Handle, 0x0100, (IntPtr)Keys.Oemplus, IntPtr.Zero);
			object[] args = { shifted, Keys.Shift | Keys.Oemplus };
			typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
			Assert.Equal("1", Result(form));
		}

		[Fact]
		public void StartAndStep_RecalculateFromStoredClicks()
		{
			Click(form, "plus");
			Click(form, "plus");
			Click(form, "plus");
			Box("entIncrement").Value = 2;
			Box("entStart").Value = 10;
			Assert.Equal("16", Result(form));
			Box("entIncrement").Value = 0.5m;
			Assert.Equal("11.5", Result(form));
		}

		[Fact]
		public void Reset_ClearsCountOnly()
		{
			Box("entStart").Value = 5;
			Box("entIncrement").Value = 3;
			Click(form, "plus");
			Click(form, "btnReset");
			Assert.Equal("5", Result(form));
			Click(form, "plus");
			Assert.Equal("8", Result(form));
		}

		[Fact]
		public void NewWindow_KeepsItsOwnCount()
		{
			Click(form, "plus");
			Click(form, "plus");
			Click(form, "btnNewWindow");
			Form second = Application.OpenForms.OfType<main>().Single(window => window != form);
			Assert.Equal("0", Result(second));
			Click(second, "plus");
			Assert.Equal("1", Result(second));
			Assert.Equal("2", Result(form));
		}

		[Fact]
		public void ResultBox_MouseDownSelectsAll()
		{
			Box("entStart").Value = 123;
			TextBox result = (TextBox)form.Controls["result"];
			result.Select(0, 0);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(result, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
			Assert.Equal("123", result.SelectedText);
		}

		/// <summary>
		/// About reads the entry assembly, which the test host lacks, so the program is started
		/// as a program in a domain of its own; its idle handler clicks About and reads the dialog.
		/// </summary>
		[Fact]
		public void AboutButton_ShowsVersionAndDisclaimer()
		{
			AppDomain domain = AppDomain.CreateDomain("program", null, AppDomain.CurrentDomain.SetupInformation);
			domain.DoCallBack(ClickAboutOnceIdle);
			domain.ExecuteAssemblyByName(typeof(main).Assembly.FullName);
			Assert.Equal("Version: " + typeof(main).Assembly.GetName().Version, domain.GetData("txtVersion"));
			Assert.Contains("without warranty", (string)domain.GetData("lbDisclaimer"));
		}

		private static bool aboutClicked;

		private static void ClickAboutOnceIdle()
		{
			// a failure leaves Application.Run and fails the test instead of showing an error dialog
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
			Application.Idle += (sender, e) =>
			{
				Form about = Application.OpenForms.OfType<About>().FirstOrDefault();
				Form window = Application.OpenForms.OfType<main>().FirstOrDefault();
				if (about != null)
				{
					AppDomain.CurrentDomain.SetData("txtVersion", about.Controls["txtVersion"].Text);
					AppDomain.CurrentDomain.SetData("lbDisclaimer", about.Controls["lbDisclaimer"].Text);
					about.Close();
				}
				else if (window != null && !aboutClicked)
				{
					aboutClicked = true;
					Click(window, "btnAbout");
				}
				else if (window != null)
				{
					window.Close();
				}
			};
		}
	}
}

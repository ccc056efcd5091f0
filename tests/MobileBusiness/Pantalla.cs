using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MobileBusiness;

namespace Program.Tests.MobileBusiness
{
	/// <summary>
	/// Drives the 003 screens as the user does: a new database, frmTareas open, and steps run on each screen
	/// (or message box, answered Yes) when it opens inside the program's own modal loops.
	/// </summary>
	public sealed class Pantalla : IDisposable
	{
		const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		public readonly string Db, Carpeta;
		public readonly frmTareas Tareas;
		public readonly List<string> Mensajes = new List<string>();
		readonly List<Exception> errores = new List<Exception>();
		readonly HashSet<Form> vistas = new HashSet<Form>();
		readonly Timer mensajes = new Timer { Interval = 40 }, guardia = new Timer { Interval = 60000 };

		public Pantalla(string sql = null)
		{
			Carpeta = Path.Combine(Path.GetTempPath(), "mb-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Carpeta);
			Db = Path.Combine(Carpeta, "mb.db");
			global::MobileBusiness.Program.creaBaseDeDatos(Db);
			if (sql != null) Ejecuta(sql);
			Tareas = new frmTareas(Db, "VEN1");
			Tareas.Show();
			Application.DoEvents();
			mensajes.Tick += (s, e) =>
			{
				foreach (Form f in Abiertas())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && vistas.Add(f))
					{
						Mensajes.Add((string)f.GetType().GetField("msgbox_text", Todo).GetValue(f));
						f.DialogResult = DialogResult.Yes;
					}
			};
			mensajes.Start();
			// A screen the test leaves open must not hang the run.
			guardia.Tick += (s, e) => { guardia.Stop(); errores.Add(new TimeoutException("screen left open")); foreach (Form f in Abiertas()) if (f != Tareas) f.Close(); };
		}

		/// <summary>When a form of type T opens, runs the user's steps on it (once).</summary>
		public void Cuando<T>(Action<T> pasos) where T : Form
		{
			var t = new Timer { Interval = 40 };
			t.Tick += (s, e) =>
			{
				foreach (Form f in Abiertas())
					if (f is T && f.Visible && vistas.Add(f))
					{
						t.Stop();
						try { pasos((T)f); }
						catch (Exception ex) { errores.Add(ex); if (!f.IsDisposed) f.Close(); }
						t.Dispose();
						return;
					}
			};
			t.Start();
		}

		/// <summary>Clicks an item of the main menu; returns when its screen is closed again.</summary>
		public void Menu(MenuItem item)
		{
			guardia.Start();
			item.PerformClick();
			guardia.Stop();
			if (errores.Count > 0) { var e = errores[0]; errores.Clear(); throw new Exception("screen step failed: " + e.Message, e); }
		}

		static List<Form> Abiertas()
		{
			var l = new List<Form>();
			foreach (Form f in Application.OpenForms) l.Add(f);
			return l;
		}

		public static T Control<T>(object form, string nombre) => (T)form.GetType().GetField(nombre, Todo).GetValue(form);

		/// <summary>Puts the focus in a box (the box it leaves gets its LostFocus) and types the text.</summary>
		public static void Escribe(Form form, string caja, string texto)
		{
			var c = Control<TextBox>(form, caja);
			c.Focus();
			Application.DoEvents();
			c.Text = texto;
		}

		/// <summary>Presses a key in a control (its KeyDown).</summary>
		public static void Tecla(Form form, string caja, Keys k)
		{
			typeof(Control).GetMethod("OnKeyDown", Todo).Invoke(Control<Control>(form, caja), new object[] { new KeyEventArgs(k) });
			Application.DoEvents();
		}

		public static void Clic(Form form, string nombre)
		{
			object c = Control<object>(form, nombre);
			if (c is Button b) b.PerformClick(); else ((MenuItem)c).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Taps a row of a list; activa: double tap.</summary>
		public static void Fila(Form form, string lista, int fila, bool activa = false)
		{
			var l = Control<ListView>(form, lista);
			l.Items[fila].Selected = true;
			l.FocusedItem = l.Items[fila];
			if (activa) typeof(ListView).GetMethod("OnItemActivate", Todo).Invoke(l, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>What a list shows: each row's columns from the second on, joined with '|'.</summary>
		public static List<string> Renglones(Form form, string lista)
		{
			var l = new List<string>();
			foreach (ListViewItem i in Control<ListView>(form, lista).Items)
			{
				var v = new List<string>();
				for (int c = 1; c < i.SubItems.Count; c++) v.Add(i.SubItems[c].Text);
				l.Add(string.Join("|", v));
			}
			return l;
		}

		public void Ejecuta(string sql)
		{
			using (var c = new SQLiteConnection("Data Source=" + Db))
			{
				c.Open();
				var cmd = c.CreateCommand();
				cmd.CommandText = sql;
				cmd.ExecuteNonQuery();
			}
		}

		public List<string> Filas(string sql)
		{
			var l = new List<string>();
			using (var c = new SQLiteConnection("Data Source=" + Db))
			{
				c.Open();
				var cmd = c.CreateCommand();
				cmd.CommandText = sql;
				using (var r = cmd.ExecuteReader())
					while (r.Read())
					{
						var v = new string[r.FieldCount];
						for (int i = 0; i < r.FieldCount; i++) v[i] = Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
						l.Add(string.Join("|", v));
					}
			}
			return l;
		}

		public void Dispose()
		{
			mensajes.Stop();
			guardia.Stop();
			Tareas.Close();
			Tareas.Dispose();
			Application.DoEvents();
			try { Directory.Delete(Carpeta, true); } catch { }
		}
	}
}

/*
 * Main window that browses folders on a chosen drive in a tree filled on demand and lists the CVrt
 * records of the selected folder in a grid bound to bsrc_Vrty. Choosing a drive rebuilds the tree
 * root with a placeholder child; expanding a node swaps its placeholder for real subfolders;
 * selecting a node reloads the grid through CVrt.NactiVrty. Buttons and menus act on the grid
 * selection (add, edit, delete, map, XML export, XSLT export), and ObnovTlacitka re-enables them
 * after each change. The constructor validates a license first, and its state decides the
 * registration menu and the window title.
 */
namespace Vrtoch {
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.Reflection;
	using System.Text;
  using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using System.Xml.Xsl;
  using System.ComponentModel;

	/// <summary>
	/// LicenseManager.Validate in the constructor asks the provider named here for the license of
	/// MainForm.
	/// </summary>
	[LicenseProviderAttribute(typeof(VrtochLicenseProvider))]
	public class MainForm : Form {

		#region Prototypy, promenne

		/// <summary>
		/// Holds the license validated by the most recent MainForm constructor; being static, it is
		/// shared by all instances.
		/// </summary>
		public static RuntimeLicense License;

		#endregion

		#region Lifecycle

		/// <summary>
		/// InitializeComponent must run first because the license check then touches miRegistrace
		/// and Text.
		/// </summary>
		public MainForm() {
			InitializeComponent();
			License = (RuntimeLicense)LicenseManager.Validate(typeof(MainForm), this);
			miRegistrace.Visible = (License.State != LicenseState.OK);
			if (License.State != LicenseState.OK) {
				this.Text = this.Text + " - demoverze";
			}
		}

		/// <summary>
		/// Setting cmb_Disky.SelectedItem fires Cmb_DiskySelectedIndexChanged, which builds and
		/// selects the drive root, so SelectedNode below is that root. Example: DefaultDirectory
		/// "C:\Data\Vrty" splits into "C:", "Data", "Vrty"; index starts at 1 to skip the drive,
		/// the root is expanded, "Data" is found by key and expanded because parts remain, "Vrty"
		/// is found and selected unexpanded. The walk stops at the first missing part, leaving the
		/// deepest match selected.
		/// </summary>
		void MainFormLoad(object sender, EventArgs e) {
			Profily.Instance.NactiSe();
			// načtení disků
			this.cmb_Disky.Items.Clear();
			string[] disky = Environment.GetLogicalDrives();
			foreach (string disk in disky) {
				cmb_Disky.Items.Add(disk);
			}
			cmb_Disky.SelectedItem = Path.GetPathRoot(AppSettings.Default.DefaultDirectory);
			// Pokud se z nejakeho duvodu nejedna o korenovy adresar
			string[] folderHierarchy = AppSettings.Default.DefaultDirectory.Split(Path.DirectorySeparatorChar);
			if (folderHierarchy.Length > 1) {
				TreeNode node = directoryTree.SelectedNode;
				node.Expand();
				int index = 1;
				while (index < folderHierarchy.Length && node.Nodes.ContainsKey(folderHierarchy[index])) {
					node = node.Nodes[folderHierarchy[index]];
					index++;
					// Tohle zajisti, ze je podstrom expandnut
					if (index < folderHierarchy.Length) {
						node.Expand();
					}
				}
				directoryTree.SelectedNode = node;
			}
			// Aby mel focus uzel stromu a ne gridu
			this.directoryTree.Select();
		}

		#endregion

		#region directoryTree

		/// <summary>
		/// The root text is the drive string, e.g. "C:\". The placeholder carries Tag = true so
		/// DirectoryTreeBeforeExpand can tell it from a real folder node. Selecting the root fires
		/// DirectoryTreeAfterSelect, which loads the drive's records.
		/// </summary>
		void Cmb_DiskySelectedIndexChanged(object sender, EventArgs e) {
			this.directoryTree.Nodes.Clear();
			string path = (string)this.cmb_Disky.SelectedItem;
			TreeNode rootNode = this.directoryTree.Nodes.Add(path);
			TreeNode loadingNode = new TreeNode("Načítám...");
			loadingNode.Tag = true;
			rootNode.Nodes.Add(loadingNode);
			this.directoryTree.SelectedNode = rootNode;
			directoryTree.Refresh();
			ObnovTlacitka();
		}

		/// <summary>
		/// Adds one node per subfolder, named by the text after the last separator; Name is set too
		/// so MainFormLoad can find nodes with ContainsKey. A placeholder is added only when the
		/// subfolder has subfolders of its own, so leaf folders show no expand glyph. A subfolder
		/// that denies access is skipped; a parent that denies access gets no children.
		/// </summary>
		public void PopulateNode(TreeNode parentNode)
		{
			try
			{
				string[] subDirectories = Directory.GetDirectories(GetPathFromNode(parentNode));
				if (subDirectories.Length != 0)
				{
					string directoryName;
					TreeNode currentNode;
					TreeNode subNode;
					foreach (string subDirectory in subDirectories)
					{
						try
						{
							directoryName = subDirectory.Substring(subDirectory.LastIndexOf(Path.DirectorySeparatorChar) + 1, subDirectory.Length - subDirectory.LastIndexOf(Path.DirectorySeparatorChar) - 1);
							currentNode = new TreeNode(directoryName);
							currentNode.Name = directoryName;
							if (Directory.GetDirectories(subDirectory).Length > 0)
							{
								subNode = new TreeNode("Načítám...");
								subNode.Tag = true;
								currentNode.Nodes.Add(subNode);
							}
							parentNode.Nodes.Add(currentNode);

						}
						catch (UnauthorizedAccessException)
						{ }
					}
				}
			}
			catch (UnauthorizedAccessException)
			{ }

		}

		/// <summary>
		/// A lone child with a non-null Tag is the placeholder, since real folder nodes never get a
		/// Tag. PopulateNode appends after it, so FirstNode is still the placeholder when it is
		/// removed.
		/// </summary>
		void DirectoryTreeBeforeExpand(object sender, TreeViewCancelEventArgs e) {
			if (e.Node.Nodes.Count == 1 && e.Node.FirstNode.Tag != null) {
				PopulateNode(e.Node);
				e.Node.FirstNode.Remove();
			}
		}

		#endregion

		#region Akce nad vrty

		#region Pridani

		/// <summary>
		/// Also wired to btn_Novy's own click, so the button without its menu creates this type.
		/// </summary>
		void Mi_NovyVrtIGClick(object sender, EventArgs e) {
			PridejVrt(new CVrtIG(GetPathFromNode(directoryTree.SelectedNode)));
		}

		void Mi_NovyVrtLGClick(object sender, EventArgs e) {
			PridejVrt(new CVrtLG(GetPathFromNode(directoryTree.SelectedNode)));
		}
		void Mi_NovyVrtHGClick(object sender, EventArgs e) {
			PridejVrt(new CVrtHG(GetPathFromNode(directoryTree.SelectedNode)));
		}

		/// <summary>
		/// The record joins the grid only when EditujSe returns true; each record is built with the
		/// path of the selected folder.
		/// </summary>
		private void PridejVrt(CVrt vrt) {
			if (vrt.EditujSe()) {
				this.bsrc_Vrty.Add(vrt);
				ObnovTlacitka();
			}
		}

		#endregion

		#region Uprava

		/// <summary>
		/// ResetBindings(false) redraws the rows with the edited values without re-reading the
		/// schema.
		/// </summary>
		void Btn_UpravitClick(object sender, EventArgs e) {
			CVrt vrt = (CVrt)this.bsrc_Vrty.Current;
			vrt.EditujSe(this);
			bsrc_Vrty.ResetBindings(false);
			ObnovTlacitka();
		}

		#endregion

		#region Odstraneni

		/// <summary>
		/// ObnovTlacitka runs whether or not deletion was confirmed.
		/// </summary>
		void Btn_OdstranitClick(object sender, EventArgs e) {
			if (MessageBox.Show("Opravdu chcete smazat vybrané vrty?", "Smazat vrty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
				// Mazu postupne
				CVrt vrt;
				foreach (DataGridViewRow row in this.dgv_Vrty.SelectedRows) {
					vrt = (CVrt)row.DataBoundItem;
					vrt.Delete();
					this.bsrc_Vrty.Remove(vrt);
				}
			}
			ObnovTlacitka();
		}

		#endregion

		#region Zobrazeni

		/// <summary>
		/// The grid is emptied before loading, so records of the previous folder never mix with the
		/// new ones.
		/// </summary>
		void DirectoryTreeAfterSelect(object sender, TreeViewEventArgs e) {
			this.bsrc_Vrty.Clear();

			List<CVrt> vrty = CVrt.NactiVrty(GetPathFromNode(e.Node));

			foreach (CVrt vrt in vrty) {
				this.bsrc_Vrty.Add(vrt);
			}
			ObnovTlacitka();
		}

		void Mi_AboutClick(object sender, EventArgs e) {
			frmAbout frm = new frmAbout();
			frm.ShowDialog(this);
		}

		#endregion

		#region Dokumentace

		void Btn_DokumentaceClick(object sender, EventArgs e) {
			CVrt vrt = (CVrt)this.bsrc_Vrty.Current;
			vrt.ZobrazDokumentaci();
		}

		#endregion

		#endregion

		#region Tlacitka, obnoveni

		/// <summary>
		/// RowIndex is -1 for the column header row, which must not open the editor.
		/// </summary>
		void Dgv_VrtyCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex != -1) {
				Btn_UpravitClick(sender, e);
			}
		}

		/// <summary>
		/// Cancel calls Reload to discard whatever the dialog changed in AppSettings.Default.
		/// </summary>
		void Mi_MoznostiClick(object sender, EventArgs e) {
			frmNastaveni frm = new frmNastaveni();
			if (frm.ShowDialog(this) == DialogResult.OK) {
				AppSettings.Default.Save();
			} else {
				AppSettings.Default.Reload();
			}
		}


		/// <summary>
		/// The map form is shown modeless with the records selected at the time of the click.
		/// </summary>
		void Btn_MapaClick(object sender, EventArgs e) {
			frmMapa frm = new frmMapa();
			foreach (DataGridViewRow o in dgv_Vrty.SelectedRows) {
				frm.Vrty.Add((CVrt)o.DataBoundItem);
			}
			frm.Show();
		}

		void Dgv_VrtySelectionChanged(object sender, EventArgs e) {
			ObnovTlacitka();
		}

		void Mi_KonecClick(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// After the import the current folder is reloaded by calling the selection handler
		/// directly, so newly imported records appear.
		/// </summary>
		void Mi_ImportClick(object sender, EventArgs e) {
			frmImport frm = new frmImport();
			if (frm.ShowDialog(this) == DialogResult.OK) {
				AppSettings.Default.Save();
				CVrtImporter.Import(frm.SourceDirectory, frm.TargetDirectory, frm.Recursive, frm.CreateTargetStructure);
				DirectoryTreeAfterSelect(null, new TreeViewEventArgs(directoryTree.SelectedNode, TreeViewAction.ByMouse));
			}
		}

		/// <summary>
		/// Delete, XML export and map accept any non-empty selection; edit, documentation and the
		/// Excel item need exactly one row.
		/// </summary>
		private void ObnovTlacitka() {
			btn_Odstranit.Enabled = (dgv_Vrty.SelectedRows.Count > 0);
			mi_ExportXml.Enabled = (dgv_Vrty.SelectedRows.Count > 0);
			btn_Upravit.Enabled = (dgv_Vrty.SelectedRows.Count == 1);
			btn_Dokumentace.Enabled = (dgv_Vrty.SelectedRows.Count == 1);
			mi_ExportXls.Enabled = (dgv_Vrty.SelectedRows.Count == 1);
			btn_Mapa.Enabled = (dgv_Vrty.SelectedRows.Count > 0);
		}

		#endregion

		#region Metody

		/// <summary>
		/// FullPath joins node texts with PathSeparator, so root "C:\" and child "Data" give
		/// "C:\\Data"; the first Replace turns it into "C:\Data", the second collapses any other
		/// doubled separator. A root alone, "C:\", is unchanged.
		/// </summary>
		private string GetPathFromNode(TreeNode node) {
			return node.FullPath.Replace(@":\\",@":\").Replace(directoryTree.PathSeparator + directoryTree.PathSeparator, directoryTree.PathSeparator);
		}

		#endregion


		#region Export a Import
		/// <summary>
		/// With several rows the suggested name is "vrty", otherwise the Nazev of the single
		/// selected record.
		/// </summary>
		void Mi_ExportXmlClick(object sender, EventArgs e) {
			if (dgv_Vrty.SelectedRows.Count > 1) {
				this.sfd_Xml.FileName = "vrty";
			} else {
				this.sfd_Xml.FileName = ((CVrt)this.dgv_Vrty.SelectedRows[0].DataBoundItem).Nazev;
			}
			if (this.sfd_Xml.ShowDialog(this) == DialogResult.OK) {
				List<CVrt> vrty = new List<CVrt>();

				foreach (DataGridViewRow row in this.dgv_Vrty.SelectedRows) {
					vrty.Add((CVrt)row.DataBoundItem);
				}
				FileStream fs = null;
				StreamWriter sw = null;
				XmlSerializer xs = null;
				try {
					// FileMode.Create overwrites an existing file; any failure is shown as a
					// message, and finally closes the writer before the stream.
					fs = new FileStream(this.sfd_Xml.FileName, FileMode.Create);
					sw = new StreamWriter(fs, Encoding.UTF8);
					xs = new XmlSerializer(typeof(List<CVrt>));
					xs.Serialize(sw, vrty);
				} catch (Exception ex) {
					MessageBox.Show(ex.Message);
				} finally {
					if (sw != null) sw.Close();
					if (fs != null) fs.Close();
				}
			}
		}

		#endregion

		#region Export do xml, pak do Excelu

		/// <summary>
		/// Only the first level of InnerException is written to Trace.
		/// </summary>
		public static void DumpException(Exception ex) {
			Trace.WriteLine("--------- Outer Exception Data ---------");
			WriteExceptionInfo(ex);
			ex = ex.InnerException;
			if (ex != null) {
				Trace.WriteLine("--------- Inner Exception Data ---------");
				WriteExceptionInfo(ex);
			}

		}

		public static void WriteExceptionInfo(Exception ex) {
			Trace.WriteLine(string.Format("Message: {0}", ex.Message));
			Trace.WriteLine(string.Format("Exception Type: {0}", ex.GetType().FullName));
			Trace.WriteLine(string.Format("Source: {0}", ex.Source));
			Trace.WriteLine(string.Format("StrackTrace: {0}", ex.StackTrace));
			Trace.WriteLine(string.Format("TargetSite: {0}", ex.TargetSite.ToString()));
		}

		/// <summary>
		/// The stylesheet is the common CVrt.xsl resource with "{SpecifickyVrt}" replaced by the
		/// resource named after the runtime type, e.g. CVrtHG reads "Vrtoch.xsl.CVrtHG.xsl". These
		/// reads sit outside the try block, so their errors are not shown in the message box below.
		/// </summary>
		void Mi_ExportXlsClick(object sender, EventArgs e) {
			CVrt vrt = (CVrt)bsrc_Vrty.Current;
			Assembly thisExe = Assembly.GetExecutingAssembly();
			string xsl;
			using (StreamReader sr = new StreamReader(thisExe.GetManifestResourceStream("Vrtoch.xsl.CVrt.xsl"))) {
				xsl = sr.ReadToEnd();
			}
			string typ = vrt.GetType().Name;
			using (StreamReader sr = new StreamReader(thisExe.GetManifestResourceStream(String.Format("Vrtoch.xsl.{0}.xsl", typ)))) {
				xsl = xsl.Replace("{SpecifickyVrt}", sr.ReadToEnd());
			}
			try {
				// The temporary file is renamed to end in ".xml" so that Process.Start opens it
				// with the program associated with that extension.
				string path = Path.GetTempFileName();
				File.Move(path, path + ".xml");
				path += ".xml";
				using (MemoryStream ms = new MemoryStream()) {
					StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
					XmlSerializer xs = new XmlSerializer(typeof(CVrt));
					xs.Serialize(sw, vrt);
					// The stream is rewound so XPathDocument reads the serialized record from its
					// start.
					ms.Position = 0;
					XPathDocument doc = new XPathDocument(ms);
					// The stylesheet text itself is parsed as a document, not used as a file name.
					XmlReader reader = new XmlTextReader(xsl, XmlNodeType.Document, null);
					// settings
					XmlWriterSettings ws = new XmlWriterSettings();
					ws.Indent = true;
					ws.NewLineHandling = NewLineHandling.Replace;
					ws.OmitXmlDeclaration = false;
					using (XmlWriter xw = XmlWriter.Create(path, ws)) {
						XslCompiledTransform transform = new XslCompiledTransform();
						transform.Load(reader);
						transform.Transform(doc, xw);
					}
					ms.Close();
				}
				Process.Start(path);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// Reachable only when miRegistrace is visible, which the constructor limits to a license
		/// state other than OK.
		/// </summary>
		private void MiRegistraceClick(object sender, EventArgs e) {
			frmObjednavkaLicence frm = new frmObjednavkaLicence();
			frm.ShowDialog(this);
		}

		private void MainFormShown(object sender, EventArgs e) {
		}

		#region Windows Forms Designer

		private IContainer components;
		private ToolStripMenuItem miRegistrace;
		private SaveFileDialog sfd_Xml;
		private ToolStripMenuItem mi_ExportXls;
		private ToolStripMenuItem mi_ExportXml;
		private ToolStripMenuItem exportToolStripMenuItem;
		private ToolStripMenuItem mi_Konec;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem mi_Import;
		private ToolStripMenuItem souborToolStripMenuItem;
		private Button btn_Mapa;
		private ToolStripMenuItem mi_NovyVrtHG;
		private ToolStripMenuItem mi_NovyVrtLG;
		private ToolStripMenuItem mi_NovyVrtIG;
		private ContextMenuStrip cmi_NovyVrt;
		private designSupport.SplitButton btn_Novy;
		private ToolStripMenuItem mi_Moznosti;
		private ToolStripMenuItem zobrazitToolStripMenuItem;
		private DataGridViewTextBoxColumn UkolCislo;
		private DataGridViewTextBoxColumn UkolNazev;
		private ComboBox cmb_Disky;
		private ToolStripMenuItem mi_About;
		private ToolStripMenuItem mi_Napoveda;
		private Panel pnl_Top;
		private Button btn_Dokumentace;
		private Button btn_Upravit;
		private Button btn_Odstranit;
		private DataGridViewTextBoxColumn nadmorskaVyskaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn yDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn xDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nazevDataGridViewTextBoxColumn;
		private BindingSource bsrc_Vrty;
		private DataGridView dgv_Vrty;
		private TreeView directoryTree;
		private Panel panel2;
		private Panel panel1;
		private SplitContainer splitContainer1;
		private MenuStrip mainMenu;

		/// <summary>
		/// components owns bsrc_Vrty and cmi_NovyVrt, which were created with it as their
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid columns bind to Nazev, Y, X, Z, UkolNazev and UkolCislo of the Seznam&lt;CVrt&gt;
		/// behind bsrc_Vrty, with coordinates formatted as N2. Both export items start disabled
		/// until ObnovTlacitka sees a selection.
		/// </summary>
		private void InitializeComponent() {
			this.components = new Container();
			DataGridViewCellStyle yCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle xCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle zCellStyle = new DataGridViewCellStyle();
			this.splitContainer1 = new SplitContainer();
			this.directoryTree = new TreeView();
			this.panel1 = new Panel();
			this.dgv_Vrty = new DataGridView();
			this.nazevDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.yDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.xDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.nadmorskaVyskaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.UkolNazev = new DataGridViewTextBoxColumn();
			this.UkolCislo = new DataGridViewTextBoxColumn();
			this.bsrc_Vrty = new BindingSource(this.components);
			this.panel2 = new Panel();
			this.btn_Mapa = new Button();
			this.btn_Novy = new designSupport.SplitButton();
			this.cmi_NovyVrt = new ContextMenuStrip(this.components);
			this.mi_NovyVrtIG = new ToolStripMenuItem();
			this.mi_NovyVrtLG = new ToolStripMenuItem();
			this.mi_NovyVrtHG = new ToolStripMenuItem();
			this.btn_Dokumentace = new Button();
			this.btn_Odstranit = new Button();
			this.btn_Upravit = new Button();
			this.pnl_Top = new Panel();
			this.cmb_Disky = new ComboBox();
			this.mi_Napoveda = new ToolStripMenuItem();
			this.miRegistrace = new ToolStripMenuItem();
			this.mi_About = new ToolStripMenuItem();
			this.mainMenu = new MenuStrip();
			this.souborToolStripMenuItem = new ToolStripMenuItem();
			this.mi_Import = new ToolStripMenuItem();
			this.exportToolStripMenuItem = new ToolStripMenuItem();
			this.mi_ExportXml = new ToolStripMenuItem();
			this.mi_ExportXls = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.mi_Konec = new ToolStripMenuItem();
			this.zobrazitToolStripMenuItem = new ToolStripMenuItem();
			this.mi_Moznosti = new ToolStripMenuItem();
			this.sfd_Xml = new SaveFileDialog();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)this.dgv_Vrty).BeginInit();
			((ISupportInitialize)this.bsrc_Vrty).BeginInit();
			this.panel2.SuspendLayout();
			this.cmi_NovyVrt.SuspendLayout();
			this.pnl_Top.SuspendLayout();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 56);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.directoryTree);
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Panel2.Controls.Add(this.dgv_Vrty);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Size = new Size(786, 455);
			this.splitContainer1.SplitterDistance = 164;
			this.splitContainer1.TabIndex = 3;
			// 
			// directoryTree
			// 
			this.directoryTree.Dock = DockStyle.Fill;
			this.directoryTree.HideSelection = false;
			this.directoryTree.Location = new Point(0, 0);
			this.directoryTree.Name = "directoryTree";
			this.directoryTree.PathSeparator = Path.DirectorySeparatorChar.ToString();
			this.directoryTree.Size = new Size(164, 418);
			this.directoryTree.TabIndex = 1;
			this.directoryTree.BeforeExpand += new TreeViewCancelEventHandler(this.DirectoryTreeBeforeExpand);
			this.directoryTree.AfterSelect += new TreeViewEventHandler(this.DirectoryTreeAfterSelect);
			// 
			// panel1
			// 
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 418);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(164, 37);
			this.panel1.TabIndex = 0;
			// 
			// dgv_Vrty
			// 
			this.dgv_Vrty.AllowUserToAddRows = false;
			this.dgv_Vrty.AllowUserToDeleteRows = false;
			this.dgv_Vrty.AllowUserToOrderColumns = true;
			this.dgv_Vrty.AllowUserToResizeRows = false;
			this.dgv_Vrty.AutoGenerateColumns = false;
			this.dgv_Vrty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Vrty.Columns.AddRange(new DataGridViewColumn[] {
				this.nazevDataGridViewTextBoxColumn,
				this.yDataGridViewTextBoxColumn,
				this.xDataGridViewTextBoxColumn,
				this.nadmorskaVyskaDataGridViewTextBoxColumn,
				this.UkolNazev,
				this.UkolCislo});
			this.dgv_Vrty.DataSource = this.bsrc_Vrty;
			this.dgv_Vrty.Dock = DockStyle.Fill;
			this.dgv_Vrty.Location = new Point(0, 0);
			this.dgv_Vrty.Name = "dgv_Vrty";
			this.dgv_Vrty.ReadOnly = true;
			this.dgv_Vrty.RowHeadersVisible = false;
			this.dgv_Vrty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Vrty.Size = new Size(618, 418);
			this.dgv_Vrty.TabIndex = 1;
			this.dgv_Vrty.CellDoubleClick += new DataGridViewCellEventHandler(this.Dgv_VrtyCellDoubleClick);
			this.dgv_Vrty.SelectionChanged += new EventHandler(this.Dgv_VrtySelectionChanged);
			// 
			// nazevDataGridViewTextBoxColumn
			// 
			this.nazevDataGridViewTextBoxColumn.DataPropertyName = "Nazev";
			this.nazevDataGridViewTextBoxColumn.HeaderText = "Název";
			this.nazevDataGridViewTextBoxColumn.Name = "nazevDataGridViewTextBoxColumn";
			this.nazevDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// yDataGridViewTextBoxColumn
			// 
			this.yDataGridViewTextBoxColumn.DataPropertyName = "Y";
			yCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			yCellStyle.Format = "N2";
			yCellStyle.NullValue = null;
			this.yDataGridViewTextBoxColumn.DefaultCellStyle = yCellStyle;
			this.yDataGridViewTextBoxColumn.HeaderText = "Y";
			this.yDataGridViewTextBoxColumn.Name = "yDataGridViewTextBoxColumn";
			this.yDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// xDataGridViewTextBoxColumn
			// 
			this.xDataGridViewTextBoxColumn.DataPropertyName = "X";
			xCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			xCellStyle.Format = "N2";
			xCellStyle.NullValue = null;
			this.xDataGridViewTextBoxColumn.DefaultCellStyle = xCellStyle;
			this.xDataGridViewTextBoxColumn.HeaderText = "X";
			this.xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
			this.xDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// nadmorskaVyskaDataGridViewTextBoxColumn
			// 
			this.nadmorskaVyskaDataGridViewTextBoxColumn.DataPropertyName = "Z";
			zCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			zCellStyle.Format = "N2";
			zCellStyle.NullValue = null;
			this.nadmorskaVyskaDataGridViewTextBoxColumn.DefaultCellStyle = zCellStyle;
			this.nadmorskaVyskaDataGridViewTextBoxColumn.HeaderText = "Z";
			this.nadmorskaVyskaDataGridViewTextBoxColumn.Name = "nadmorskaVyskaDataGridViewTextBoxColumn";
			this.nadmorskaVyskaDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// UkolNazev
			// 
			this.UkolNazev.DataPropertyName = "UkolNazev";
			this.UkolNazev.HeaderText = "Úkol";
			this.UkolNazev.Name = "UkolNazev";
			this.UkolNazev.ReadOnly = true;
			// 
			// UkolCislo
			// 
			this.UkolCislo.DataPropertyName = "UkolCislo";
			this.UkolCislo.HeaderText = "Č. úkolu";
			this.UkolCislo.Name = "UkolCislo";
			this.UkolCislo.ReadOnly = true;
			// 
			// bsrc_Vrty
			// 
			this.bsrc_Vrty.DataSource = new Seznam<CVrt>();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btn_Mapa);
			this.panel2.Controls.Add(this.btn_Novy);
			this.panel2.Controls.Add(this.btn_Dokumentace);
			this.panel2.Controls.Add(this.btn_Odstranit);
			this.panel2.Controls.Add(this.btn_Upravit);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new Point(0, 418);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(618, 37);
			this.panel2.TabIndex = 0;
			// 
			// btn_Mapa
			// 
			this.btn_Mapa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_Mapa.Location = new Point(499, 6);
			this.btn_Mapa.Name = "btn_Mapa";
			this.btn_Mapa.Size = new Size(107, 23);
			this.btn_Mapa.TabIndex = 5;
			this.btn_Mapa.Text = "Zobrazit na mapě";
			this.btn_Mapa.UseVisualStyleBackColor = true;
			this.btn_Mapa.Click += new EventHandler(this.Btn_MapaClick);
			// 
			// btn_Novy
			// 
			this.btn_Novy.AutoSize = true;
			this.btn_Novy.ContextMenuStrip = this.cmi_NovyVrt;
			this.btn_Novy.Location = new Point(12, 6);
			this.btn_Novy.Name = "btn_Novy";
			this.btn_Novy.Size = new Size(75, 23);
			this.btn_Novy.TabIndex = 4;
			this.btn_Novy.Text = "Nový";
			this.btn_Novy.UseVisualStyleBackColor = true;
			this.btn_Novy.Click += new EventHandler(this.Mi_NovyVrtIGClick);
			// 
			// cmi_NovyVrt
			// 
			this.cmi_NovyVrt.Items.AddRange(new ToolStripItem[] {
				this.mi_NovyVrtIG,
				this.mi_NovyVrtLG,
				this.mi_NovyVrtHG});
			this.cmi_NovyVrt.Name = "cmi_NovyVrt";
			this.cmi_NovyVrt.Size = new Size(189, 70);
			// 
			// mi_NovyVrtIG
			// 
			this.mi_NovyVrtIG.Name = "mi_NovyVrtIG";
			this.mi_NovyVrtIG.Size = new Size(188, 22);
			this.mi_NovyVrtIG.Text = "Inženýrskogeologický";
			this.mi_NovyVrtIG.Click += new EventHandler(this.Mi_NovyVrtIGClick);
			// 
			// mi_NovyVrtLG
			// 
			this.mi_NovyVrtLG.Name = "mi_NovyVrtLG";
			this.mi_NovyVrtLG.Size = new Size(188, 22);
			this.mi_NovyVrtLG.Text = "Ložiskový";
			this.mi_NovyVrtLG.Click += new EventHandler(this.Mi_NovyVrtLGClick);
			// 
			// mi_NovyVrtHG
			// 
			this.mi_NovyVrtHG.Name = "mi_NovyVrtHG";
			this.mi_NovyVrtHG.Size = new Size(188, 22);
			this.mi_NovyVrtHG.Text = "Hydrogeologický";
			this.mi_NovyVrtHG.Click += new EventHandler(this.Mi_NovyVrtHGClick);
			// 
			// btn_Dokumentace
			// 
			this.btn_Dokumentace.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_Dokumentace.Location = new Point(403, 6);
			this.btn_Dokumentace.Name = "btn_Dokumentace";
			this.btn_Dokumentace.Size = new Size(90, 23);
			this.btn_Dokumentace.TabIndex = 3;
			this.btn_Dokumentace.Text = "Dokumentace";
			this.btn_Dokumentace.UseVisualStyleBackColor = true;
			this.btn_Dokumentace.Click += new EventHandler(this.Btn_DokumentaceClick);
			// 
			// btn_Odstranit
			// 
			this.btn_Odstranit.Location = new Point(174, 6);
			this.btn_Odstranit.Name = "btn_Odstranit";
			this.btn_Odstranit.Size = new Size(75, 23);
			this.btn_Odstranit.TabIndex = 2;
			this.btn_Odstranit.Text = "Odstranit";
			this.btn_Odstranit.UseVisualStyleBackColor = true;
			this.btn_Odstranit.Click += new EventHandler(this.Btn_OdstranitClick);
			// 
			// btn_Upravit
			// 
			this.btn_Upravit.Location = new Point(93, 6);
			this.btn_Upravit.Name = "btn_Upravit";
			this.btn_Upravit.Size = new Size(75, 23);
			this.btn_Upravit.TabIndex = 1;
			this.btn_Upravit.Text = "Upravit";
			this.btn_Upravit.UseVisualStyleBackColor = true;
			this.btn_Upravit.Click += new EventHandler(this.Btn_UpravitClick);
			// 
			// pnl_Top
			// 
			this.pnl_Top.Controls.Add(this.cmb_Disky);
			this.pnl_Top.Dock = DockStyle.Top;
			this.pnl_Top.Location = new Point(0, 24);
			this.pnl_Top.Name = "pnl_Top";
			this.pnl_Top.Size = new Size(786, 32);
			this.pnl_Top.TabIndex = 2;
			// 
			// cmb_Disky
			// 
			this.cmb_Disky.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_Disky.FormattingEnabled = true;
			this.cmb_Disky.Location = new Point(41, 5);
			this.cmb_Disky.Name = "cmb_Disky";
			this.cmb_Disky.Size = new Size(58, 21);
			this.cmb_Disky.TabIndex = 0;
			this.cmb_Disky.SelectedIndexChanged += new EventHandler(this.Cmb_DiskySelectedIndexChanged);
			// 
			// mi_Napoveda
			// 
			this.mi_Napoveda.DropDownItems.AddRange(new ToolStripItem[] {
				this.miRegistrace,
				this.mi_About});
			this.mi_Napoveda.Name = "mi_Napoveda";
			this.mi_Napoveda.Size = new Size(73, 20);
			this.mi_Napoveda.Text = "Nápověda";
			// 
			// miRegistrace
			// 
			this.miRegistrace.Name = "miRegistrace";
			this.miRegistrace.Size = new Size(137, 22);
			this.miRegistrace.Text = "Registrace...";
			this.miRegistrace.Click += new EventHandler(this.MiRegistraceClick);
			// 
			// mi_About
			// 
			this.mi_About.Name = "mi_About";
			this.mi_About.Size = new Size(137, 22);
			this.mi_About.Text = "O aplikaci...";
			this.mi_About.Click += new EventHandler(this.Mi_AboutClick);
			// 
			// mainMenu
			// 
			this.mainMenu.Items.AddRange(new ToolStripItem[] {
				this.souborToolStripMenuItem,
				this.zobrazitToolStripMenuItem,
				this.mi_Napoveda});
			this.mainMenu.Location = new Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new Size(786, 24);
			this.mainMenu.TabIndex = 0;
			this.mainMenu.Text = "menuStrip1";
			// 
			// souborToolStripMenuItem
			// 
			this.souborToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.mi_Import,
				this.exportToolStripMenuItem,
				this.toolStripMenuItem1,
				this.mi_Konec});
			this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
			this.souborToolStripMenuItem.Size = new Size(57, 20);
			this.souborToolStripMenuItem.Text = "Soubor";
			// 
			// mi_Import
			// 
			this.mi_Import.Name = "mi_Import";
			this.mi_Import.Size = new Size(110, 22);
			this.mi_Import.Text = "Import";
			this.mi_Import.Click += new EventHandler(this.Mi_ImportClick);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.mi_ExportXml,
				this.mi_ExportXls});
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new Size(110, 22);
			this.exportToolStripMenuItem.Text = "Export";
			// 
			// mi_ExportXml
			// 
			this.mi_ExportXml.Enabled = false;
			this.mi_ExportXml.Name = "mi_ExportXml";
			this.mi_ExportXml.Size = new Size(100, 22);
			this.mi_ExportXml.Text = "XML";
			this.mi_ExportXml.Click += new EventHandler(this.Mi_ExportXmlClick);
			// 
			// mi_ExportXls
			// 
			this.mi_ExportXls.Enabled = false;
			this.mi_ExportXls.Name = "mi_ExportXls";
			this.mi_ExportXls.Size = new Size(100, 22);
			this.mi_ExportXls.Text = "Excel";
			this.mi_ExportXls.Click += new EventHandler(this.Mi_ExportXlsClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(107, 6);
			// 
			// mi_Konec
			// 
			this.mi_Konec.Name = "mi_Konec";
			this.mi_Konec.Size = new Size(110, 22);
			this.mi_Konec.Text = "Konec";
			this.mi_Konec.Click += new EventHandler(this.Mi_KonecClick);
			// 
			// zobrazitToolStripMenuItem
			// 
			this.zobrazitToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.mi_Moznosti});
			this.zobrazitToolStripMenuItem.Name = "zobrazitToolStripMenuItem";
			this.zobrazitToolStripMenuItem.Size = new Size(62, 20);
			this.zobrazitToolStripMenuItem.Text = "Zobrazit";
			// 
			// mi_Moznosti
			// 
			this.mi_Moznosti.Name = "mi_Moznosti";
			this.mi_Moznosti.Size = new Size(123, 22);
			this.mi_Moznosti.Text = "Možnosti";
			this.mi_Moznosti.Click += new EventHandler(this.Mi_MoznostiClick);
			// 
			// sfd_Xml
			// 
			this.sfd_Xml.DefaultExt = "xml";
			this.sfd_Xml.FileName = "vrty";
			this.sfd_Xml.Filter = "XML soubory (*.xml)|*.xml";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(786, 511);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.pnl_Top);
			this.Controls.Add(this.mainMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Vrtoch";
			this.Load += new EventHandler(this.MainFormLoad);
			this.Shown += new EventHandler(this.MainFormShown);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.dgv_Vrty).EndInit();
			((ISupportInitialize)this.bsrc_Vrty).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.cmi_NovyVrt.ResumeLayout(false);
			this.pnl_Top.ResumeLayout(false);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}

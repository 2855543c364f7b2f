/*
 * Builds a Windows Forms window and runs it as the application's main window. The window has two
 * detail list views stacked on the left, a grid spanning both rows on the right, a search bar on
 * top, and an info box and status bar at the bottom. Main enables visual styles and starts the
 * message loop with MainForm. The constructor creates the controls first and then makes the grid
 * read-only through GridConfigurator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    private static string firstKey;
    private static string secondKey;
    private OdbcConnection connection;
    private DataSet dataSet;
    private DataTable firstTable;
    private DataTable secondTable;
    private DataGridView dataGridView;
    private TableLayoutPanel mainLayout;
    private ListView firstListView;
    private ColumnHeader firstColumnHeader;
    private ListView secondListView;
    private ColumnHeader secondColumnHeader;
    private TableLayoutPanel searchLayout;
    private Panel searchPanel;
    private Label searchLabel;
    private Button searchButton;
    private TextBox searchTextBox;
    private Label infoLabel;
    private Panel statusPanel;
    private Label statusLabel;
    private GroupBox groupBox;
    private Button actionButton;
    private IContainer components = null;

    public MainForm()
    {
        InitializeComponent();
        // This must follow InitializeComponent, because Configure uses dataGridView. Passing true
        // makes the grid read-only and turns off adding and deleting rows.
        new GridConfigurator().Configure(dataGridView, true);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Docking follows the order of the Controls collection, with the last control added docking
    /// first. So searchPanel takes the top edge, statusPanel the bottom, groupBox sits above the
    /// status bar, and mainLayout fills what is left.
    /// </summary>
    private void InitializeComponent()
    {
        firstColumnHeader = new ColumnHeader { Text = "", Width = 200 };
        secondColumnHeader = new ColumnHeader { Text = "", Width = 200 };
        firstListView = new ListView { Dock = DockStyle.Fill, View = View.Details };
        firstListView.Columns.Add(firstColumnHeader);
        secondListView = new ListView { Dock = DockStyle.Fill, View = View.Details };
        secondListView.Columns.Add(secondColumnHeader);
        dataGridView = new DataGridView { Dock = DockStyle.Fill };
        mainLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
        mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35));
        mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65));
        mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
        mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
        mainLayout.Controls.Add(firstListView, 0, 0);
        mainLayout.Controls.Add(secondListView, 0, 1);
        mainLayout.Controls.Add(dataGridView, 1, 0);
        mainLayout.SetRowSpan(dataGridView, 2);
        searchLabel = new Label { Text = "Search", AutoSize = true, Anchor = AnchorStyles.Left };
        searchTextBox = new TextBox { Dock = DockStyle.Fill };
        searchButton = new Button { Text = "Search", AutoSize = true };
        searchLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
        searchLayout.ColumnStyles.Add(new ColumnStyle());
        searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        searchLayout.ColumnStyles.Add(new ColumnStyle());
        searchLayout.Controls.AddRange(new Control[] { searchLabel, searchTextBox, searchButton });
        searchPanel = new Panel { Dock = DockStyle.Top, Height = 34 };
        searchPanel.Controls.Add(searchLayout);
        infoLabel = new Label { Dock = DockStyle.Fill };
        actionButton = new Button { Dock = DockStyle.Right };
        groupBox = new GroupBox { Dock = DockStyle.Bottom, Height = 60 };
        groupBox.Controls.AddRange(new Control[] { infoLabel, actionButton });
        statusLabel = new Label { Dock = DockStyle.Fill };
        statusPanel = new Panel { Dock = DockStyle.Bottom, Height = 24, BorderStyle = BorderStyle.Fixed3D };
        statusPanel.Controls.Add(statusLabel);
        ClientSize = new System.Drawing.Size(800, 520);
        Text = "TECDOC";
        Controls.AddRange(new Control[] { mainLayout, groupBox, statusPanel, searchPanel });
    }
}

internal static partial class StringTable
{
    private static BinaryReader reader;
    private static byte[] buffer;
    private static short shortValue;
    private static int intValue;
    private static byte[] data;
    private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(57);

    internal static string GetString(int id)
    {
        throw new NotSupportedException("String " + id + " is encoded and not decoded here.");
    }
}

internal sealed partial class GridConfigurator
{
    public GridConfigurator()
    {
    }

    /// <summary>
    /// With readOnly false, the grid allows editing, adding and deleting rows.
    /// </summary>
    public void Configure(DataGridView grid, bool readOnly)
    {
        grid.ReadOnly = readOnly;
        grid.AllowUserToAddRows = !readOnly;
        grid.AllowUserToDeleteRows = !readOnly;
    }
}

internal static class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment for COM-based features such as the clipboard
    /// and common dialogs.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new MainForm());
    }
}

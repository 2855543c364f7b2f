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
        // The grid is configured after InitializeComponent, because dataGridView is null until the
        // designer code creates it.
        GridConfigurator configurator = new GridConfigurator();
        configurator.Configure(dataGridView, true);
    }

    /// <summary>
    /// Components are disposed only when called from Dispose(), not from the finalizer, since other
    /// managed objects may already be finalized then; the base call must always run.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

internal static partial class StringTable
{
    private static BinaryReader reader;
    private static byte[] buffer;
    private static short shortValue;
    private static int intValue;
    private static byte[] data;
    /// <summary>
    /// Caches strings already read, keyed by their integer id, so each is looked up once; 57 is
    /// only the starting capacity.
    /// </summary>
    private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(57);
}

internal sealed partial class GridConfigurator
{
    public GridConfigurator()
    {
    }
}

// FenriBexDBDataSet: the typed DataSet of the FenriBexDB database that the Visual Studio designer generated (its
// .xsd and designer file are not in the first commit): the two views the form binds and the table adapters,
// only what InitializeComponent uses.
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

public class FenriBexDBDataSet : DataSet
{
    public FenriBexDBDataSet()
    {
        this.Tables.Add(new DataTable("v_FEDatosFactura"));
        this.Tables.Add(new DataTable("v_FESeriesFactura"));
    }
}

namespace RalroRel.FenriBexDBDataSetTableAdapters
{
    public class v_FEDatosFacturaTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class v_FESeriesFacturaTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class TableAdapterManager : Component
    {
        // The order in which the manager applies inserts, updates and deletes.
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1
        }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public SqlConnection Connection { get; set; }

        public UpdateOrderOption UpdateOrder { get; set; }
    }
}

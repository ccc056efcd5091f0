namespace RalroRel
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Web.Services.Description;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    [DesignerGenerated]
    public partial class Factura_Electronica : Form
    {
        // Fields
        private IContainer components;
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        [AccessedThroughProperty("FenriBexDBDataSet")]
        private global::FenriBexDBDataSet _FenriBexDBDataSet;
        [AccessedThroughProperty("V_FEDatosFacturaBindingSource")]
        private BindingSource _V_FEDatosFacturaBindingSource;
        [AccessedThroughProperty("V_FEDatosFacturaTableAdapter")]
        private global::RalroRel.FenriBexDBDataSetTableAdapters.v_FEDatosFacturaTableAdapter _V_FEDatosFacturaTableAdapter;
        [AccessedThroughProperty("TableAdapterManager")]
        private global::RalroRel.FenriBexDBDataSetTableAdapters.TableAdapterManager _TableAdapterManager;
        [AccessedThroughProperty("VFESeriesFacturaBindingSource")]
        private BindingSource _VFESeriesFacturaBindingSource;
        [AccessedThroughProperty("V_FESeriesFacturaTableAdapter")]
        private global::RalroRel.FenriBexDBDataSetTableAdapters.v_FESeriesFacturaTableAdapter _V_FESeriesFacturaTableAdapter;
        [AccessedThroughProperty("VFEDatosFacturaBindingSource")]
        private BindingSource _VFEDatosFacturaBindingSource;
        [AccessedThroughProperty("VFEDatosFacturaBindingSource1")]
        private BindingSource _VFEDatosFacturaBindingSource1;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("RichTextBox1")]
        private RichTextBox _RichTextBox1;

        // Methods
        [DebuggerNonUserCode]
        public Factura_Electronica()
        {
            base.Shown += new EventHandler(this.Factura_Electronica_Shown);
            base.Load += new EventHandler(this.Factura_Electronica_Load);
            __ENCAddToList(this);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            int index;
            int num3;
            List<WeakReference> list = __ENCList;
            Monitor.Enter(list);
            try
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    index = 0;
                    num3 = 0;
                    int num2 = __ENCList.Count - 1;
                    int i = num3;
                    while (i <= num2)
                    {
                        WeakReference reference = __ENCList[i];
                        if (reference.IsAlive)
                        {
                            if (i != index)
                            {
                                __ENCList[index] = __ENCList[i];
                            }
                            index++;
                        }
                        i++;
                    }
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
            finally
            {
                Monitor.Exit(list);
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(My.MyProject.Forms.Factura_Electronica);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Factura_Electronica));
            this.VFESeriesFacturaBindingSource = new BindingSource(this.components);
            this.FenriBexDBDataSet = new global::FenriBexDBDataSet();
            this.VFEDatosFacturaBindingSource1 = new BindingSource(this.components);
            this.VFEDatosFacturaBindingSource = new BindingSource(this.components);
            this.V_FEDatosFacturaBindingSource = new BindingSource(this.components);
            this.V_FEDatosFacturaTableAdapter = new global::RalroRel.FenriBexDBDataSetTableAdapters.v_FEDatosFacturaTableAdapter();
            this.TableAdapterManager = new global::RalroRel.FenriBexDBDataSetTableAdapters.TableAdapterManager();
            this.V_FESeriesFacturaTableAdapter = new global::RalroRel.FenriBexDBDataSetTableAdapters.v_FESeriesFacturaTableAdapter();
            this.GroupBox2 = new GroupBox();
            this.Button1 = new Button();
            this.GroupBox1 = new GroupBox();
            this.RichTextBox1 = new RichTextBox();
            ((ISupportInitialize) this.VFESeriesFacturaBindingSource).BeginInit();
            this.FenriBexDBDataSet.BeginInit();
            ((ISupportInitialize) this.VFEDatosFacturaBindingSource1).BeginInit();
            ((ISupportInitialize) this.VFEDatosFacturaBindingSource).BeginInit();
            ((ISupportInitialize) this.V_FEDatosFacturaBindingSource).BeginInit();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.VFESeriesFacturaBindingSource.DataMember = "v_FESeriesFactura";
            this.VFESeriesFacturaBindingSource.DataSource = this.FenriBexDBDataSet;
            this.FenriBexDBDataSet.DataSetName = "FenriBexDBDataSet";
            this.FenriBexDBDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.VFEDatosFacturaBindingSource1.DataMember = "v_FEDatosFactura";
            this.VFEDatosFacturaBindingSource1.DataSource = this.FenriBexDBDataSet;
            this.VFEDatosFacturaBindingSource.DataMember = "v_FEDatosFactura";
            this.VFEDatosFacturaBindingSource.DataSource = this.FenriBexDBDataSet;
            this.V_FEDatosFacturaBindingSource.DataMember = "v_FEDatosFactura";
            this.V_FEDatosFacturaBindingSource.DataSource = this.FenriBexDBDataSet;
            this.V_FEDatosFacturaTableAdapter.ClearBeforeFill = true;
            this.TableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.TableAdapterManager.Connection = null;
            this.TableAdapterManager.UpdateOrder = global::RalroRel.FenriBexDBDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.V_FESeriesFacturaTableAdapter.ClearBeforeFill = true;
            this.GroupBox2.Controls.Add(this.Button1);
            this.GroupBox2.Dock = DockStyle.Bottom;
            GroupBox box = this.GroupBox2;
            Point point = new Point(0, 0xa8);
            box.Location = point;
            this.GroupBox2.Name = "GroupBox2";
            GroupBox box2 = this.GroupBox2;
            Size size = new Size(0x177, 0x4e);
            box2.Size = size;
            this.GroupBox2.TabIndex = 3;
            this.GroupBox2.TabStop = false;
            Button button = this.Button1;
            point = new Point(120, 0x1f);
            button.Location = point;
            this.Button1.Name = "Button1";
            Button button2 = this.Button1;
            size = new Size(0x7f, 0x23);
            button2.Size = size;
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Aceptar";
            this.Button1.UseVisualStyleBackColor = true;
            this.GroupBox1.Controls.Add(this.RichTextBox1);
            this.GroupBox1.Dock = DockStyle.Fill;
            box = this.GroupBox1;
            point = new Point(0, 0);
            box.Location = point;
            this.GroupBox1.Name = "GroupBox1";
            box2 = this.GroupBox1;
            size = new Size(0x177, 0xa8);
            box2.Size = size;
            this.GroupBox1.TabIndex = 5;
            this.GroupBox1.TabStop = false;
            this.RichTextBox1.Dock = DockStyle.Fill;
            RichTextBox box3 = this.RichTextBox1;
            point = new Point(3, 0x10);
            box3.Location = point;
            this.RichTextBox1.Name = "RichTextBox1";
            RichTextBox box4 = this.RichTextBox1;
            size = new Size(0x16b, 0x95);
            box4.Size = size;
            this.RichTextBox1.TabIndex = 5;
            this.RichTextBox1.Text = "";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            size = new Size(0x177, 0xf6);
            this.ClientSize = size;
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox2);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "Factura_Electronica";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Factura Electrónica";
            ((ISupportInitialize) this.VFESeriesFacturaBindingSource).EndInit();
            this.FenriBexDBDataSet.EndInit();
            ((ISupportInitialize) this.VFEDatosFacturaBindingSource1).EndInit();
            ((ISupportInitialize) this.VFEDatosFacturaBindingSource).EndInit();
            ((ISupportInitialize) this.V_FEDatosFacturaBindingSource).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        // Properties
        internal virtual global::FenriBexDBDataSet FenriBexDBDataSet
        {
            [DebuggerNonUserCode]
            get
            {
                return this._FenriBexDBDataSet;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._FenriBexDBDataSet = value;
            }
        }

        internal virtual BindingSource V_FEDatosFacturaBindingSource
        {
            [DebuggerNonUserCode]
            get
            {
                return this._V_FEDatosFacturaBindingSource;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._V_FEDatosFacturaBindingSource = value;
            }
        }

        internal virtual global::RalroRel.FenriBexDBDataSetTableAdapters.v_FEDatosFacturaTableAdapter V_FEDatosFacturaTableAdapter
        {
            [DebuggerNonUserCode]
            get
            {
                return this._V_FEDatosFacturaTableAdapter;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._V_FEDatosFacturaTableAdapter = value;
            }
        }

        internal virtual global::RalroRel.FenriBexDBDataSetTableAdapters.TableAdapterManager TableAdapterManager
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TableAdapterManager;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TableAdapterManager = value;
            }
        }

        internal virtual BindingSource VFESeriesFacturaBindingSource
        {
            [DebuggerNonUserCode]
            get
            {
                return this._VFESeriesFacturaBindingSource;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._VFESeriesFacturaBindingSource = value;
            }
        }

        internal virtual global::RalroRel.FenriBexDBDataSetTableAdapters.v_FESeriesFacturaTableAdapter V_FESeriesFacturaTableAdapter
        {
            [DebuggerNonUserCode]
            get
            {
                return this._V_FESeriesFacturaTableAdapter;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._V_FESeriesFacturaTableAdapter = value;
            }
        }

        internal virtual BindingSource VFEDatosFacturaBindingSource
        {
            [DebuggerNonUserCode]
            get
            {
                return this._VFEDatosFacturaBindingSource;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._VFEDatosFacturaBindingSource = value;
            }
        }

        internal virtual BindingSource VFEDatosFacturaBindingSource1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._VFEDatosFacturaBindingSource1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._VFEDatosFacturaBindingSource1 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox2 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Button1_Click_1);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox1 = value;
            }
        }

        internal virtual RichTextBox RichTextBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RichTextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RichTextBox1 = value;
            }
        }
    }
}

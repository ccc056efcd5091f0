using System;
using System.Windows.Forms;

namespace Comandera_Pocket
{
    //Se abre al guardar los componentes de una comanda de frmOrden
    public class frmCambiar : System.Windows.Forms.Form
    {
        public frmCambiar()
        {
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Name = "frmCambiar";
            this.Text = "Cambiar";
        }
    }
}

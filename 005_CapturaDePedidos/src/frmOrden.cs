using System;
using System.Windows.Forms;

namespace Comandera_Pocket
{
    //Orden de una mesa; frmComponente lee la comanda elegida en ide
    public class frmOrden : System.Windows.Forms.Form
    {
        public static int ide;
    }
}

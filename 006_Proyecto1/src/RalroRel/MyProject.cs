// RalroRel.My.MyProject: the "My" namespace that Visual Basic generates for the project (not in the first commit):
// only My.MyProject.Forms, the default instance of each form that Main opens.
namespace RalroRel.My
{
    internal static class MyProject
    {
        private static readonly MyForms m_Forms = new MyForms();

        internal static MyForms Forms
        {
            get { return m_Forms; }
        }

        // The default instance of a form: created when it is missing or was disposed.
        internal sealed class MyForms
        {
            private global::RalroRel.Factura_Electronica m_Factura_Electronica;

            public global::RalroRel.Factura_Electronica Factura_Electronica
            {
                get
                {
                    if (m_Factura_Electronica == null || m_Factura_Electronica.IsDisposed)
                    {
                        m_Factura_Electronica = new global::RalroRel.Factura_Electronica();
                    }
                    return m_Factura_Electronica;
                }
            }
        }
    }
}

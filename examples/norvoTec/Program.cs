// The POS's part of every 001 and 002 job: creates norvoTec (as the POS does through COM) and calls the methods named
// on the command line, each with its arguments converted to the parameter types, printing what each returns.
//   norvoTecEjemplo.exe method [arg ...] [-- method [arg ...]] ...
// Calls separated by "--" run one after another on the same norvoTec (setUrl then download, POP3connect then ...).
// Arguments left out take the parameter's default; a byte[] argument is the text's UTF-8 bytes; a DataTable argument
// is a CSV file (first line the column names).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace norvoTecEjemplo
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Uso: norvoTecEjemplo.exe metodo [argumentos ...] [-- metodo [argumentos ...]] ...");
                return 2;
            }
            var pos = new norvoTec.norvoTec();
            var llamada = new List<string>();
            foreach (string a in args.Concat(new[] { "--" }))
            {
                if (a != "--") { llamada.Add(a); continue; }
                if (llamada.Count > 0 && !Llamar(pos, llamada[0], llamada.Skip(1).ToArray())) Environment.Exit(1);
                llamada.Clear();
            }
            // Ends here: returning from Main, Mono may wait many seconds for a thread-pool worker of the web-service calls.
            Environment.Exit(0);
            return 0;
        }

        static bool Llamar(object pos, string nombre, string[] argumentos)
        {
            MethodInfo metodo = pos.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.DeclaringType != typeof(object))
                .OrderBy(m => m.Name == nombre ? 0 : 1)
                .FirstOrDefault(m => string.Equals(m.Name, nombre, StringComparison.OrdinalIgnoreCase));
            if (metodo == null)
            {
                Console.Error.WriteLine("No existe el método " + nombre);
                return false;
            }
            ParameterInfo[] parametros = metodo.GetParameters();
            if (argumentos.Length > parametros.Length || argumentos.Length < parametros.Count(p => !p.IsOptional))
            {
                Console.Error.WriteLine(nombre + "(" + string.Join(", ", parametros.Select(p => p.ParameterType.Name + " " + p.Name)) + ")");
                return false;
            }
            object[] valores = new object[parametros.Length];
            for (int i = 0; i < parametros.Length; i++)
                valores[i] = i < argumentos.Length ? Convertir(argumentos[i], parametros[i].ParameterType) : parametros[i].DefaultValue;
            object resultado;
            try
            {
                resultado = metodo.Invoke(pos, valores);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                return false;
            }
            if (metodo.ReturnType != typeof(void))
                Console.WriteLine(Convert.ToString(resultado, CultureInfo.InvariantCulture));
            return true;
        }

        static object Convertir(string valor, Type tipo)
        {
            if (tipo == typeof(byte[])) return Encoding.UTF8.GetBytes(valor);
            if (tipo == typeof(DataTable)) return LeerTabla(valor);
            return Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
        }

        static DataTable LeerTabla(string archivo)
        {
            var tabla = new DataTable("tabla");
            string[] lineas = File.ReadAllLines(archivo).Where(l => l.Trim().Length > 0).ToArray();
            foreach (string columna in lineas[0].Split(','))
                tabla.Columns.Add(columna.Trim());
            foreach (string linea in lineas.Skip(1))
                tabla.Rows.Add(linea.Split(',').Select(c => (object)c.Trim()).ToArray());
            return tabla;
        }
    }
}

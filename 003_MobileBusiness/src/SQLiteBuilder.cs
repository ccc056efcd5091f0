using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

/// <summary>
/// Arma una sentencia INSERT o UPDATE de SQLite con los valores escritos en ella.
/// La usan MobileBusiness (003) y Comandera_Pocket (005), que compila este mismo archivo.
/// </summary>
public class SQLiteBuilder
{
	private string tabla;
	private string operacion;
	private string condicion;
	private List<string> campos = new List<string>();
	private List<string> valores = new List<string>();

	public SQLiteBuilder(string tabla, string operacion, string condicion)
	{
		this.tabla = tabla;
		this.operacion = operacion;
		this.condicion = condicion;
	}

	public void Add(string campo, string valor)
	{
		campos.Add(campo);
		valores.Add(valor == null ? "NULL" : "'" + valor.Replace("'", "''") + "'");
	}

	public void Add(string campo, decimal valor)
	{
		campos.Add(campo);
		valores.Add(valor.ToString(CultureInfo.InvariantCulture));
	}

	public void Add(string campo, int valor)
	{
		campos.Add(campo);
		valores.Add(valor.ToString(CultureInfo.InvariantCulture));
	}

	public string execute()
	{
		StringBuilder sql = new StringBuilder();
		if (operacion.Trim().ToUpper() == "UPDATE")
		{
			sql.Append("UPDATE " + tabla + " SET ");
			for (int i = 0; i < campos.Count; i++)
			{
				if (i > 0)
					sql.Append(", ");
				sql.Append(campos[i] + " = " + valores[i]);
			}
			if (condicion != null && condicion.Trim() != "")
				sql.Append(" WHERE " + condicion);
		}
		else
		{
			sql.Append("INSERT INTO " + tabla + " (");
			sql.Append(String.Join(", ", campos.ToArray()));
			sql.Append(") VALUES (");
			sql.Append(String.Join(", ", valores.ToArray()));
			sql.Append(")");
		}
		return sql.ToString();
	}
}

-- The table of the site's products that norvoTec.guardaEnBaseDeDatos inserts into (sqlcmd input).
CREATE TABLE prodsDelSitio (articulo nvarchar(20), descripcion nvarchar(200), precio decimal(16,2), impuesto decimal(16,2));
GO

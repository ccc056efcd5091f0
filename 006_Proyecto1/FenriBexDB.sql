-- FenriBexDB: the objects of the POS database that Factura_Electronica reads and calls (sqlcmd input, batches
-- separated by GO): the e-invoice settings (feconfig), the branches (sucursal), the sales and their lines, the view
-- v_FEDatosFactura, the function f_fedatosarticulo and the procedure MMUpdateFElectronica.
CREATE TABLE feconfig (
    e_rfcemisor nvarchar(13), requestor nvarchar(50), [server] nvarchar(200), [user] nvarchar(50),
    entity nvarchar(50), FileLocation nvarchar(200), certificado nvarchar(50));
CREATE TABLE sucursal (
    sucursal nvarchar(50) PRIMARY KEY, calle nvarchar(100), colonia nvarchar(100), municipio nvarchar(100),
    estado nvarchar(50), pais nvarchar(50), cp nvarchar(10), numeroexterior nvarchar(20), numerointerior nvarchar(20),
    localidad nvarchar(100));
CREATE TABLE empresa (
    razonsocial nvarchar(200), calle nvarchar(100), colonia nvarchar(100), municipio nvarchar(100), estado nvarchar(50),
    pais nvarchar(50), codigopostal nvarchar(10), numeroexterior nvarchar(20), numerointerior nvarchar(20));
CREATE TABLE clientes (
    cliente nvarchar(20) PRIMARY KEY, nombre nvarchar(200), rfc nvarchar(13), calle nvarchar(100), numero nvarchar(20),
    colonia nvarchar(100), municipio nvarchar(100), ciudad nvarchar(100), estado nvarchar(50), pais nvarchar(50),
    cdpais nvarchar(10), cp nvarchar(10), correo nvarchar(100));
CREATE TABLE ventas (
    serie nvarchar(10), venta nvarchar(20), cliente nvarchar(20), tipo_doc nvarchar(2), moneda nvarchar(3),
    descmoneda nvarchar(50), tipo_cam decimal(10,4), observ nvarchar(500),
    FESerie nvarchar(10), FEFolio nvarchar(20), FEStatus nvarchar(20), PRIMARY KEY (serie, venta));
CREATE TABLE ventasdetalle (
    serie nvarchar(10), venta nvarchar(20), partida int, articulo nvarchar(20), cantidad decimal(16,4),
    valoru decimal(16,4), porcentajeimpuesto decimal(6,2), codimpuesto nvarchar(10), descuento decimal(16,2),
    unidad nvarchar(20), descrip nvarchar(200), PRIMARY KEY (serie, venta, partida));
GO
CREATE VIEW dbo.v_FEDatosFactura AS
SELECT v.serie AS serieDocumento, v.venta AS VENTA, v.observ, c.cdpais, v.tipo_doc, v.moneda AS Moneda,
    v.descmoneda AS DescMoneda, v.tipo_cam AS Tipo_Cam, c.correo AS Correo,
    e.razonsocial AS E_RAzonSocialEmisor, e.calle AS E_Calle, e.colonia AS E_Colonia, e.municipio AS E_Municipio,
    e.estado AS E_Estado, e.pais AS E_Pais, e.codigopostal AS E_CodigoPostal, e.numeroexterior AS E_NumeroExterior,
    e.numerointerior AS E_NumeroInterno,
    c.nombre AS Nombre, c.calle AS Calle, c.colonia AS Colonia, c.municipio AS Municipio, c.estado AS Estado,
    c.pais AS Pais, c.cp AS CP, c.numero AS Numero, c.ciudad, c.rfc AS RFC,
    (SELECT sum((d.cantidad * d.valoru - d.descuento) * (1 + d.porcentajeimpuesto / 100.0)) FROM ventasdetalle d
        WHERE d.serie = v.serie AND d.venta = v.venta) AS total
FROM ventas v JOIN clientes c ON c.cliente = v.cliente CROSS JOIN empresa e
GO
CREATE FUNCTION dbo.f_fedatosarticulo(@serie nvarchar(10), @venta nvarchar(20)) RETURNS TABLE AS RETURN (
    SELECT partida, articulo, cantidad, valoru AS ValorU, porcentajeimpuesto AS PorcentajeImpuesto, unidad AS Unidad,
        descrip AS Descrip, descuento AS Descuento, codimpuesto AS CodImpuesto
    FROM ventasdetalle WHERE serie = @serie AND venta = @venta)
GO
CREATE PROCEDURE dbo.MMUpdateFElectronica @serie nvarchar(10), @folio nvarchar(20), @venta nvarchar(20), @status nvarchar(20) AS
    UPDATE ventas SET FESerie = @serie, FEFolio = @folio, FEStatus = @status WHERE venta = @venta
GO

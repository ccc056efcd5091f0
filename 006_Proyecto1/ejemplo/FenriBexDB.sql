-- Sample data for the README run and the tests (after ../FenriBexDB.sql): the e-invoice settings (the stamping
-- stand-in's URL, its requestor RALRO01 of datos/Timbrado/requestors.txt, the folder facturas/), the sale A-123 with
-- two lines and the return A-124 (tipo_doc DV).
INSERT INTO feconfig VALUES ('RRE850101AB1', 'RALRO01', 'http://127.0.0.1:8085/Timbrado.asmx', 'CAJA1', 'MATRIZ', 'facturas/', 'CENTRO');
INSERT INTO sucursal VALUES ('CENTRO', 'Av. Juárez', 'Centro', 'Guadalajara', 'Jalisco', 'México', '44100', '15', '', 'Guadalajara');
INSERT INTO empresa VALUES ('Ralro Refacciones SA de CV', 'Av. Vallarta', 'Americana', 'Guadalajara', 'Jalisco', 'México', '44160', '1200', 'B');
INSERT INTO clientes VALUES ('C1', 'Ferretería López', 'FLO900202XY3', 'Calle Hidalgo', '45', 'Moderna', 'Zapopan', 'Zapopan', 'Jalisco', 'México', 'MEX', '45100', 'compras@ferreteria.example');
INSERT INTO ventas VALUES ('A', '123', 'C1', 'FA', 'MXN', 'PESOS', 1, 'Entrega en tienda', NULL, NULL, NULL);
INSERT INTO ventas VALUES ('A', '124', 'C1', 'DV', 'USD', 'DOLARES', 18.5, 'Devolución', NULL, NULL, NULL);
INSERT INTO ventasdetalle VALUES ('A', '123', 1, 'BAL-01', 2, 150, 16, 'IVA', 0, 'PZA', 'Balata delantera');
INSERT INTO ventasdetalle VALUES ('A', '123', 2, 'ACE-20', 4, 85.5, 16, 'IVA', 10, 'LT', 'Aceite 20W50');
INSERT INTO ventasdetalle VALUES ('A', '124', 1, 'BAL-01', 1, 8, 16, 'IVA', 0, 'PZA', 'Balata delantera');
GO

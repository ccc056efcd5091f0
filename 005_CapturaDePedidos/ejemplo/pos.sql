-- Sample POS data for the CIWebService stand-in (datos/CIWebService/CIWebService.db), used by the README run and the tests.
-- Users: JUAN password 123, ANA password 456 (clave is the password with each character moved 12 places, as frmLogin reads it).
INSERT INTO r_clasificacion VALUES ('ALIM', 'Alimentos', '1');
INSERT INTO r_clasificacion VALUES ('BEB', 'Bebidas', '1');
INSERT INTO r_subclasificacion VALUES ('CARNES', 'ALIM', 'Carnes');
INSERT INTO r_subclasificacion VALUES ('REFRESCOS', 'BEB', 'Refrescos');
INSERT INTO r_menu VALUES (1, 'ALIM', 'CARNES', 'ARRACHERA', 'Arrachera', 'Arrachera 300 g', '', '', 185, '1', 'COCINA');
INSERT INTO r_menu VALUES (2, 'BEB', 'REFRESCOS', 'REFRESCO', 'Refresco', 'Refresco 355 ml', '', '', 25, '1', 'BARRA');
INSERT INTO r_menu VALUES (3, 'ALIM', 'CARNES', 'HAMBURGUESA', 'Hamburguesa', 'Hamburguesa de res', '', '', 120, '1', 'COCINA');
INSERT INTO r_mesas VALUES ('1', 'LIBRE', 0, '', 0, 0, '', 'COCINA', '');
INSERT INTO r_mesas VALUES ('2', 'LIBRE', 0, '', 0, 0, '', 'COCINA', '');
INSERT INTO r_mesas VALUES ('TERRAZA', 'LIBRE', 0, '', 0, 0, '', 'BARRA', '');
INSERT INTO r_impresoras VALUES ('COCINA', 'Impresora cocina');
INSERT INTO r_impresoras VALUES ('BARRA', 'Impresora barra');
INSERT INTO r_componentes VALUES (1, 1, 'Término', 'Término rojo', 'Término medio', 'Bien cocido');
INSERT INTO r_componentes VALUES (2, 3, 'Término', 'Término rojo', 'Término medio', 'Bien cocido');
INSERT INTO r_componentes VALUES (3, 3, 'Guarnición', 'Papas fritas', 'Ensalada verde', 'Opción 3');
INSERT INTO usuarios VALUES ('JUAN', '=>?', 'Juan Pérez');
INSERT INTO usuarios VALUES ('ANA', '@AB', 'Ana López');

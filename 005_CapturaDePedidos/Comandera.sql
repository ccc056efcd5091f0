-- Local database of Kommander (\db\Comandera.db), applied when the file is new.
-- Column order follows the reads by position: configpocketpc (frmLogin, frmAcceso),
-- usuarios.clave at 0 (frmLogin), seleccioncomensal componente at 0 and opcion1-3 at 5-7 (frmComponente).
-- WAL: the forms leave readers open when they close their connections; their reads must not block later writes.
PRAGMA journal_mode=WAL;
CREATE TABLE configpocketpc (ruta TEXT, basedatos TEXT, IP TEXT, puerto TEXT);
CREATE TABLE usuarios (clave TEXT, usuario TEXT, nombre TEXT);
CREATE TABLE clasificacion (clasificacion TEXT, descripcion TEXT, incluirencarta TEXT);
CREATE TABLE subclasificacion (subclasificacion TEXT, clasificacion TEXT, descripcion TEXT);
CREATE TABLE menu (Id INTEGER, clasificacion TEXT, subclasificacion TEXT, articulo TEXT, descripcion1 TEXT, descripcion2 TEXT, descripcion3 TEXT, imagen TEXT, precio INTEGER, incluirencarta TEXT, impresora TEXT);
CREATE TABLE mesas (mesa TEXT, estado TEXT, comensales INTEGER, mesero TEXT, propina_porcentaje INTEGER, propina_importe INTEGER, unionmesa TEXT, impresora TEXT);
CREATE TABLE impresoras (impresora TEXT, impresora_windows TEXT);
CREATE TABLE seleccioncomensal (componente TEXT, id INTEGER, id_comanda INTEGER, id_menu INTEGER, seleccion TEXT, opcion1 TEXT, opcion2 TEXT, opcion3 TEXT, notas TEXT);
CREATE TABLE componentes (id INTEGER, id_menu INTEGER, articulo TEXT, opcion1 TEXT, opcion2 TEXT, opcion3 TEXT);
CREATE TABLE comandas (id INTEGER PRIMARY KEY, mesa TEXT, id_menu INTEGER, articulo TEXT, descripcion TEXT, precio INTEGER, cantidad INTEGER);

#!/usr/bin/env python3
# Stand-in for Microsoft SQL Server (can't be had here), for 001's guardaEnBaseDeDatos and 006's RalroRel: a TDS
# server on 127.0.0.1 that Mono's System.Data.SqlClient talks to, each database a SQLite file <datos>/<base>.db.
# SQL authentication with the one login of its command line (no TLS). It answers plain batches and sp_executesql,
# every column as NVARCHAR, and runs the statements on SQLite after these T-SQL forms only: `select name = expr`,
# the `dbo.` prefix, inline table-valued functions and procedures (kept in the table __rutinas of each database).
# Serve:              python3 sqlserver.py <datos> <usuario> <password> [puerto, 1433]
# Load a sqlcmd file: python3 sqlserver.py <datos> --cargar <base> <archivo.sql>   (batches separated by GO lines)
import os, re, socketserver, sqlite3, struct, sys
from decimal import Decimal

COLACION = bytes.fromhex('0904d00034')


def cadena_b(s):  # B_VARCHAR: u8 characters + UCS-2
    return bytes([len(s)]) + s.encode('utf-16-le')


def cadena_us(s):  # US_VARCHAR: u16 characters + UCS-2
    return struct.pack('<H', len(s)) + s.encode('utf-16-le')


def done(token, estado, filas=0, comando=0):
    return struct.pack('<BHHQ', token, estado, comando, filas)


def error(mensaje, numero=50000, clase=16):
    cuerpo = struct.pack('<iBB', numero, 1, clase) + cadena_us(mensaje) + cadena_b('SqlServer') + cadena_b('') + struct.pack('<i', 1)
    return b'\xaa' + struct.pack('<H', len(cuerpo)) + cuerpo


def resultado(cursor):
    columnas = [d[0] or '' for d in cursor.description]
    datos = b'\x81' + struct.pack('<H', len(columnas))
    for c in columnas:
        datos += b'\x00\x00\x00\x00\x01\x00\xe7\x40\x1f' + COLACION + cadena_b(c)
    filas = 0
    for fila in cursor:
        filas += 1
        datos += b'\xd1'
        for v in fila:
            if v is None:
                datos += b'\xff\xff'
            else:
                b = (v if isinstance(v, str) else '%.15g' % v if isinstance(v, float) else str(v)).encode('utf-16-le')[:8000]
                datos += struct.pack('<H', len(b)) + b
    return datos, filas


# --- T-SQL on SQLite -----------------------------------------------------------------------------------------------

def oculta(sql):  # the string literals out of the way ('\x00n\x00' in their place), the comments out
    literales = []

    def guarda(m):
        if m.group(0).startswith('--'):
            return ''
        literales.append(m.group(0))
        return '\x00%d\x00' % (len(literales) - 1)
    return re.sub(r"N?'(?:[^']|'')*'|--[^\n]*", guarda, sql), literales


def muestra(sql, literales):
    return re.sub('\x00(\\d+)\x00', lambda m: literales[int(m.group(1))].lstrip('N'), sql)


def parte(texto, separador=','):  # splits at the separators outside parentheses
    partes, nivel, actual = [], 0, ''
    for c in texto:
        nivel += (c == '(') - (c == ')')
        if c == separador and nivel == 0:
            partes.append(actual)
            actual = ''
        else:
            actual += c
    return partes + [actual] if actual.strip() or partes else partes


def trozos(texto, literales, separador=','):  # the parts of a hidden text, each with its literals back
    return [muestra(s, literales) for s in parte(texto, separador) if s.strip()]


def cierre(texto, i):  # the index of the parenthesis that closes the one at i
    nivel = 0
    for j in range(i, len(texto)):
        nivel += (texto[j] == '(') - (texto[j] == ')')
        if nivel == 0:
            return j
    raise ValueError('Falta un paréntesis')


def alias(texto):  # `select name = expression, ...` as `select expression as name, ...`
    salida, inicio = '', 0
    for m in re.finditer(r'(?i)\bselect\b', texto):
        if m.start() < inicio:
            continue
        nivel, fin = 0, len(texto)
        for j in range(m.end(), len(texto)):
            nivel += (texto[j] == '(') - (texto[j] == ')')
            if nivel < 0 or (nivel == 0 and (texto[j] == ';' or re.match(r'(?i)from\b', texto[j:]) and not re.match(r'\w', texto[j - 1]))):
                fin = j
                break
        lista = [re.sub(r'^(\s*)(\w+|\[[^\]]+\])\s*=(?!=)(.*?)(\s*)$', r'\1\3 as \2\4', alias(i), flags=re.S) for i in parte(texto[m.end():fin])]
        salida += texto[inicio:m.end()] + ','.join(lista)
        inicio = fin
    return salida + texto[inicio:]


def sustituye(cuerpo, parametros, argumentos):
    texto, literales = oculta(cuerpo)
    for p, a in zip(parametros, argumentos):
        texto = re.sub(r'(?i)@' + p + r'\b', lambda m: a.strip(), texto)
    return muestra(texto, literales)


def traduce(base, sql):
    texto, literales = oculta(sql)
    texto = alias(re.sub(r'(?i)\bdbo\.', '', texto))
    funciones = dict((n.lower(), (p, c)) for n, p, c in base.execute("select nombre, parametros, cuerpo from __rutinas where tipo = 'F'"))
    for nombre in sorted(funciones, key=len, reverse=True):
        while True:
            m = re.search(r'(?i)\b' + nombre + r'\s*\(', texto)
            if not m:
                break
            fin = cierre(texto, m.end() - 1)
            argumentos = trozos(texto[m.end():fin], literales)
            parametros, cuerpo = funciones[nombre]
            interior = traduce(base, sustituye(cuerpo, parametros.split(), argumentos))
            literales.append(interior)  # kept whole, already translated
            texto = texto[:m.start()] + '(\x00%d\x00)' % (len(literales) - 1) + texto[fin + 1:]
    return muestra(texto, literales)


def ejecuta(base, sql, valores=None):  # the result tokens of a batch (without its last DONE), and its row count
    m = re.match(r'(?is)\s*create\s+(function|proc|procedure)\s+(?:dbo\.)?(\w+)\s*(.*)$', sql)
    if m:
        if m.group(1).lower() == 'function':
            d = re.match(r'(?is)\((.*?)\)\s*returns\s+table\s+as\s+return\s*\((.*)\)\s*;?\s*$', m.group(3))
        else:
            d = re.match(r'(?is)(.*?)\bas\b(.*)$', m.group(3))
        if not d:
            raise sqlite3.OperationalError('Definición no reconocida: ' + m.group(2))
        base.execute('insert or replace into __rutinas values (?, ?, ?, ?)',
                     (m.group(2), m.group(1)[0].upper(), ' '.join(re.findall(r'@(\w+)', d.group(1))), d.group(2)))
        return b'', 0
    m = re.match(r'(?is)\s*exec(?:ute)?\s+(?:dbo\.)?(\w+)\s*(.*?);?\s*$', sql)
    if m:
        r = base.execute("select parametros, cuerpo from __rutinas where tipo = 'P' and nombre = ? collate nocase", (m.group(1),)).fetchone()
        if not r:
            raise sqlite3.OperationalError('No se encontró el procedimiento almacenado ' + m.group(1))
        texto, literales = oculta(m.group(2))
        return ejecuta(base, sustituye(r[1], r[0].split(), trozos(texto, literales)))
    tokens, filas = b'', 0
    texto, literales = oculta(sql)
    for sentencia in trozos(texto, literales, ';'):
        cursor = base.execute(traduce(base, sentencia), valores or {})
        if cursor.description:
            datos, filas = resultado(cursor)
            tokens += datos + done(0xfd, 0x11, filas, 0xc1)
        else:
            filas = max(cursor.rowcount, 0)
    return tokens, filas


def abre(datos, nombre):
    base = sqlite3.connect(os.path.join(datos, (nombre or 'master') + '.db'), isolation_level=None, check_same_thread=False)
    base.execute('create table if not exists __rutinas (nombre text primary key collate nocase, tipo text, parametros text, cuerpo text)')
    return base


# --- TDS ------------------------------------------------------------------------------------------------------------

def lee_valor(d, i):  # a parameter's TYPE_INFO and value: (value, next index)
    tipo = d[i]
    if tipo in (0xe7, 0xa7, 0xef, 0xaf):
        maximo, i = struct.unpack_from('<H', d, i + 1)[0], i + 8
        codificacion = 'utf-16-le' if tipo in (0xe7, 0xef) else 'latin-1'
        if maximo == 0xffff:  # PLP: u64 total, then chunks
            total, i, b = struct.unpack_from('<Q', d, i)[0], i + 8, b''
            while total != 0xffffffffffffffff:
                n, i = struct.unpack_from('<I', d, i)[0], i + 4
                if n == 0:
                    break
                b, i = b + d[i:i + n], i + n
            return (None if total == 0xffffffffffffffff else b.decode(codificacion)), i
        n, i = struct.unpack_from('<H', d, i)[0], i + 2
        return (None, i) if n == 0xffff else (d[i:i + n].decode(codificacion), i + n)
    if tipo in (0x6c, 0x6a):
        escala, n, i = d[i + 3], d[i + 4], i + 5
        if n == 0:
            return None, i
        v = Decimal(int.from_bytes(d[i + 1:i + n], 'little')).scaleb(-escala)
        return str(v if d[i] == 1 else -v), i + n
    if tipo in (0x26, 0x6d, 0x68):
        n, i = d[i + 2], i + 3
        if n == 0:
            return None, i
        b = d[i:i + n]
        v = struct.unpack('<d' if n == 8 else '<f', b)[0] if tipo == 0x6d else int.from_bytes(b, 'little', signed=tipo == 0x26)
        return v, i + n
    raise ValueError('Tipo de parámetro no soportado: 0x%02x' % tipo)


class Sesion(socketserver.BaseRequestHandler):
    def recibe(self):
        tipo, mensaje = None, b''
        while True:
            cabecera = self.lee(8)
            if not cabecera:
                return None, None
            tipo, estado, largo = cabecera[0], cabecera[1], struct.unpack('>H', cabecera[2:4])[0]
            mensaje += self.lee(largo - 8)
            if estado & 0x01:
                return tipo, mensaje

    def lee(self, n):
        b = b''
        while len(b) < n:
            recibido = self.request.recv(n - len(b))
            if not recibido:
                return b''
            b += recibido
        return b

    def envia(self, datos, tipo=0x04):
        tamano = self.tamano - 8
        paquetes = [datos[i:i + tamano] for i in range(0, len(datos), tamano)] or [b'']
        for n, trozo in enumerate(paquetes):
            estado = 0x01 if n == len(paquetes) - 1 else 0x00
            self.request.sendall(struct.pack('>BBHHBB', tipo, estado, len(trozo) + 8, 0, (n + 1) % 256, 0) + trozo)

    def handle(self):
        self.tamano, self.base = 4096, None
        datos, usuario, password = self.server.datos, self.server.usuario, self.server.password
        while True:
            tipo, m = self.recibe()
            if tipo is None:
                break
            if tipo == 0x12:
                self.envia(bytes.fromhex('00001a00060100200001020021000103002200000400220001ff100010000000020000'))
            elif tipo == 0x10:
                campo = lambda n: m[struct.unpack_from('<H', m, 36 + 4 * n)[0]:][:2 * struct.unpack_from('<H', m, 38 + 4 * n)[0]]
                clave = bytes((((b ^ 0xa5) >> 4) | ((b ^ 0xa5) << 4)) & 0xff for b in campo(2)).decode('utf-16-le')
                nombre = campo(8).decode('utf-16-le') or 'master'
                self.tamano = struct.unpack_from('<I', m, 8)[0] or 4096
                if campo(1).decode('utf-16-le') != usuario or clave != password:
                    self.envia(error("Login failed for user '%s'." % campo(1).decode('utf-16-le'), 18456, 14) + done(0xfd, 0x02))
                    break
                self.base = abre(datos, nombre)
                ack = b'\x01\x74\x00\x00\x04' + cadena_b('Microsoft SQL Server') + b'\x10\x00\x10\x00'
                cambio = lambda t, nuevo, viejo: b'\xe3' + struct.pack('<H', len(nuevo) + len(viejo) + 1) + bytes([t]) + nuevo + viejo
                self.envia(cambio(1, cadena_b(nombre), cadena_b('master')) + cambio(4, cadena_b(str(self.tamano)), cadena_b('4096'))
                           + cambio(7, b'\x05' + COLACION, b'\x00') + b'\xad' + struct.pack('<H', len(ack)) + ack + done(0xfd, 0))
            elif tipo in (0x01, 0x03):
                m = m[struct.unpack_from('<I', m, 0)[0]:]  # ALL_HEADERS
                try:
                    if tipo == 0x01:
                        tokens, filas = ejecuta(self.base, m.decode('utf-16-le'))
                        self.envia(tokens + done(0xfd, 0x10, filas))
                    else:
                        i = 4 if m[:2] == b'\xff\xff' else 2 + 2 * struct.unpack_from('<H', m, 0)[0]
                        i, valores = i + 2, []
                        while i < len(m) and m[i] not in (0x80, 0xff):
                            nombre = m[i + 1:i + 1 + 2 * m[i]].decode('utf-16-le')
                            valor, i = lee_valor(m, i + 2 + 2 * m[i])
                            valores.append((nombre.lstrip('@'), valor))
                        tokens, filas = ejecuta(self.base, valores[0][1], dict(valores[2:]))
                        self.envia(tokens + done(0xff, 0x11, filas, 0xc3) + b'\x79\x00\x00\x00\x00' + done(0xfe, 0, 0, 0xe0))
                except Exception as e:
                    self.envia(error(str(e)) + done(0xfd if tipo == 0x01 else 0xfe, 0x02))
            else:
                self.envia(done(0xfd, 0x20 if tipo == 0x06 else 0))
        if self.base:
            self.base.close()


def carga(datos, nombre, archivo):
    base = abre(datos, nombre)
    with open(archivo, encoding='utf-8-sig') as f:
        for lote in re.split(r'(?im)^\s*go\s*$', f.read()):
            if lote.strip():
                ejecuta(base, lote)
    base.close()


if __name__ == '__main__':
    os.makedirs(sys.argv[1], exist_ok=True)
    if sys.argv[2] == '--cargar':
        carga(sys.argv[1], sys.argv[3], sys.argv[4])
    else:
        socketserver.ThreadingTCPServer.allow_reuse_address = True
        servidor = socketserver.ThreadingTCPServer(('127.0.0.1', int(sys.argv[4]) if len(sys.argv) > 4 else 1433), Sesion)
        servidor.daemon_threads = True
        servidor.datos, servidor.usuario, servidor.password = sys.argv[1:4]
        print('listo', flush=True)
        servidor.serve_forever()

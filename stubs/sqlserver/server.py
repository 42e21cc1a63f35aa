# Stand-in for SQL Server, for CorePack's DBAccess (System.Data.SqlClient as Mono runs it). It speaks
# just enough TDS 7.4 for a client without encryption: pre-login, login, SQL batches and attention.
# Each batch runs in one in-memory sqlite3 database kept for the server's life; result columns go
# back as NVARCHAR, and a failed statement as an error token, which the client raises as SqlException.
# Usage: python3 stubs/sqlserver/server.py port   (on 127.0.0.1)
import socketserver
import sqlite3
import struct
import sys
import threading

PACKET_SIZE = 4096
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
DONE_COUNT, DONE_ERROR, DONE_ATTN = 0x10, 0x02, 0x20

database = sqlite3.connect(":memory:", check_same_thread=False, isolation_level=None)
lock = threading.Lock()


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def done(status, count=0):
    return struct.pack("<BHHQ", 0xFD, status, 0, count)


def env_change(kind, new, old):
    body = bytes([kind]) + new + old
    return struct.pack("<BH", 0xE3, len(body)) + body


def pre_login():
    options = [(0x00, bytes([14, 0, 0, 0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"),
               (0x03, b"\x00\x00\x00\x00"), (0x04, b"\x00")]
    offset = len(options) * 5 + 1
    head, data = b"", b""
    for token, value in options:
        head += struct.pack(">BHH", token, offset + len(data), len(value))
        data += value
    return head + b"\xff" + data


def login(payload):
    start, count = struct.unpack_from("<HH", payload, 68)
    name = payload[start:start + count * 2].decode("utf-16-le") or "master"
    ack = b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("stand-in") + bytes([14, 0, 0, 0])
    return (env_change(1, b_varchar(name), b_varchar("master"))
            + env_change(7, bytes([5]) + COLLATION, b"\x00")
            + env_change(4, b_varchar(str(PACKET_SIZE)), b_varchar(str(PACKET_SIZE)))
            + struct.pack("<BH", 0xAD, len(ack)) + ack + done(0))


def batch(payload):
    headers = struct.unpack_from("<I", payload, 0)[0]
    sql = payload[headers:].decode("utf-16-le")
    try:
        with lock:
            cursor = database.execute(sql)
            columns = [c[0] for c in cursor.description] if cursor.description else None
            rows = cursor.fetchall() if columns else []
            count = cursor.rowcount
    except sqlite3.Error as error:
        message = str(error)
        body = (struct.pack("<IBB", 50000, 1, 16) + us_varchar(message) + b_varchar("stand-in")
                + b_varchar("") + struct.pack("<I", 1))
        return struct.pack("<BH", 0xAA, len(body)) + body + done(DONE_ERROR)
    if columns is None:
        return done(DONE_COUNT, count) if count >= 0 else done(0)
    out = b"\x81" + struct.pack("<H", len(columns))
    for name in columns:
        out += struct.pack("<IHBH", 0, 0x0001, 0xE7, 8000) + COLLATION + b_varchar(name)
    for row in rows:
        out += b"\xd1"
        for value in row:
            if value is None:
                out += b"\xff\xff"
            else:
                data = str(value).encode("utf-16-le")
                out += struct.pack("<H", len(data)) + data
    return out + done(DONE_COUNT, len(rows))


class Session(socketserver.BaseRequestHandler):
    def read(self, size):
        data = b""
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def message(self):
        payload = b""
        while True:
            kind, status, length = struct.unpack(">BBH", self.read(4))
            self.read(4)
            payload += self.read(length - 8)
            if status & 0x01:
                return kind, payload

    def send(self, data):
        chunks = [data[i:i + PACKET_SIZE - 8] for i in range(0, len(data), PACKET_SIZE - 8)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            last = number == len(chunks)
            self.request.sendall(struct.pack(">BBHHBB", 0x04, 1 if last else 0, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def handle(self):
        try:
            while True:
                kind, payload = self.message()
                if kind == 0x12:
                    self.send(pre_login())
                elif kind == 0x10:
                    self.send(login(payload))
                elif kind == 0x01:
                    self.send(batch(payload))
                elif kind == 0x06:
                    self.send(done(DONE_ATTN))
        except (EOFError, ConnectionError):
            pass


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Session).serve_forever()

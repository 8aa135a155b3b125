#!/usr/bin/env python3
"""Stand-in for the company card (a device): a smart card inserted into Debian's vpcd virtual
reader driver, which waits for it on 127.0.0.1:35963. While this runs, the reader "Virtual PCD
00 00" holds the card; stopping it takes the card out.

vpcd frames: 2-byte big-endian length, then the payload. A 1-byte payload is a control (0 power
off, 1 power on, 2 reset, 4 asks for the ATR); any other payload is a command APDU, answered with
a response APDU. The card answers from a small byte content of its own and writes each APDU it
receives, as hex, one line each, to card.log beside this file.
"""
import hashlib, os, socket, time

HERE = os.path.dirname(os.path.abspath(__file__))
ATR = bytes.fromhex("3B800181")  # offers T=1
CONTENT = b"".join(hashlib.sha256(b"company card %d" % i).digest() for i in range(64))  # 2 KiB
OK = b"\x90\x00"


def respond(apdu):
    le = lambda: (apdu[-1] or 256) if len(apdu) > 4 else 256
    if len(apdu) >= 5 and apdu[1] == 0xB0:  # READ BINARY: Le bytes from offset P1P2
        offset = (apdu[2] << 8) | apdu[3]
        return CONTENT[offset:offset + le()] + OK
    if len(apdu) >= 6 and apdu[1] == 0x88:  # INTERNAL AUTHENTICATE: Le bytes from the data
        data = apdu[5:5 + apdu[4]]
        out = b""
        while len(out) < le():
            out += hashlib.sha256(CONTENT[:16] + data + out).digest()
        return out[:le()] + OK
    return OK


def recv_exact(sock, n):
    data = b""
    while len(data) < n:
        chunk = sock.recv(n - len(data))
        if not chunk:
            raise ConnectionError("reader closed")
        data += chunk
    return data


def serve(sock):
    while True:
        payload = recv_exact(sock, int.from_bytes(recv_exact(sock, 2), "big"))
        if len(payload) == 1:
            if payload[0] != 4:
                continue
            answer = ATR
        else:
            with open(os.path.join(HERE, "card.log"), "a") as log:
                log.write(payload.hex().upper() + "\n")
            answer = respond(payload)
        sock.sendall(len(answer).to_bytes(2, "big") + answer)


if __name__ == "__main__":
    while True:
        try:
            with socket.create_connection(("127.0.0.1", 35963)) as s:
                serve(s)
        except OSError:
            time.sleep(1)

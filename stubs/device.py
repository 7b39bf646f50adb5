#!/usr/bin/env python3
"""Stand-in for the device, not the device itself: answers the AT commands of the program's
serial protocol on a pseudo-terminal, keeping one value per command name in memory.

Usage: python3 stubs/device.py PATH   (links the pty's slave end at PATH, prints PATH, runs until
killed). Mono's SerialPort needs the LD_PRELOAD shim stubs/ptyshim.c to open the pty.
"""
import json
import os
import signal
import sys
import tty

IMEI = "866262040000001"
SN = "00000000000000000001"
DEVINFO = ["MODULE:CAT1-DTU", "VERSION:V1.0.6", "IMEI:" + IMEI, "DECRYPT:OK",
           "BUILD:2026-08-01", "PROTIME:2026-08-01", "SN:" + SN]

# Factory values, one per command name, in the shapes the program reads.
VALUES = {
    "UART1": "115200,8,1,NONE,485", "UARTTL1": "50,1024", "CACHE1": "OFF",
    "APN": "0,cmnet,user,password,0", "ECHO": "OFF", "EXAT": "OFF,123456",
    "BOOTINFO": "welcome", "SOCKRTO": "30", "GPSCFG": "OFF,0,60,UART",
    "MBCFG": "OFF,1000,60", "MBCMD": "010300000002|010400000002",
    "SOCKEN1A": "ON", "SOCKEN1B": "ON", "SOCKEN1C": "OFF", "SOCKEN1D": "OFF",
    "SOCK1A": "TCPC,127.0.0.1,8899", "SOCK1B": "UDPC,127.0.0.1,8900",
    "SOCK1C": "TCPC,127.0.0.1,8901", "SOCK1D": "TCPC,127.0.0.1,8902",
    "MQMD1": "STD", "MQCONF1": "4,1,60", "MQAUTH1": "client01,user01,pass01",
    "MQSUB1": "1,dev/sub,0", "MQPUB1": "1,dev/pub,0,0", "MQWILL1": "0,dev/will,0,offline,0",
    "HTPREQ1": "GET", "HTPURL1": "/index", "HTPTO1": "10", "HTPHD1": "Connection: close",
    "HTPFT1": "OFF", "HEARTMD1": "OFF", "HEARTTM1": "30", "HEARTDAT1": IMEI + ",ASCII",
    "REGMD1": "OFF", "REGDAT1": SN + ",ASCII", "REGTP1": "CUS",
    "MBJS1": "OFF,60", "JSUD1": "OFF,key,value", "JSTM1": "OFF,time,UNIX",
    "JSIMEI1": "OFF,imei", "JSICCID1": "OFF,iccid", "JSERR1": "OFF", "JSIO1": "OFF,io",
    "JSGPS1": "OFF,gps,JSON",
    "HJ212REG": json.dumps([{"code": "a01001", "slave": 1, "func": 3, "reg": 0, "type": "FLOAT"},
                            {"code": "a01002", "slave": 1, "func": 3, "reg": 2, "type": "FLOAT"},
                            {"code": "a34004", "slave": 2, "func": 4, "reg": 0, "type": "INT16"}],
                           separators=(",", ":")),
}


def answer(line):
    """The reply to one command line, framed as the protocol page says."""
    if not line.startswith("AT+"):
        return "\r\n+ERROR:CMD_FORMAT\r\n"
    name, sep, value = line[3:].partition("=")
    if name == "DEVINFO" and not sep:
        return "\r\n" + "".join("+%s\r\n" % f for f in DEVINFO) + "OK\r\n"
    if name not in VALUES:
        return "\r\n+ERROR:CMD_UNKNOWN\r\n"
    if not sep:
        return "\r\n+%s:%s\r\nOK\r\n" % (name, VALUES[name])
    if name == "HJ212REG":
        if value == "QUERY":
            return "\r\n+HJ212REG:%s\r\nOK\r\n" % VALUES[name]
        try:
            if not isinstance(json.loads(value), list):
                raise ValueError(value)
        except ValueError:
            return "\r\n+ERROR:ARGS\r\n"
    if name.startswith("SOCK1"):
        fields = value.split(",")
        if len(fields) < 3 or fields[1] == "" or fields[2] == "":
            return "\r\n+ERROR:ARGS\r\n"
    VALUES[name] = value
    return "\r\nOK\r\n"


def main():
    path = sys.argv[1]
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print(path, flush=True)
    pending = b""
    try:
        while True:
            pending += os.read(master, 4096)
            while b"\n" in pending:
                raw, pending = pending.split(b"\n", 1)
                line = raw.decode("ascii", "replace").strip("\r")
                if line:
                    os.write(master, answer(line).encode("ascii", "replace"))
    finally:
        # The slave end stays open until here, so the program may close and reopen the port.
        os.close(slave)
        os.remove(path)


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
"""Stand-in for the cutter board, which is not rebuilt here.

Opens a pseudo-terminal, links it at the path given (default COM1 in the working directory, where
the program's default port finds it) and plays the board: about once a second an xdata= packet
of a slow simulated ascent, the stored pressure offset added to the pressure it reports; it
stores what setcut= and setoffset= send and answers getcut=, getoffset= and getversion= from
what it holds. All numbers are big-endian hex, pressures in 0.01 mb.
"""
import os, pty, select, sys, time, tty

VERSION = (1, 0)

link = sys.argv[1] if len(sys.argv) > 1 else "COM1"
master, slave = pty.openpty()
tty.setraw(slave)
os.set_blocking(master, False)
if os.path.lexists(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)

state = {"cut_pressure": 1600, "cut_pwm": 29490, "offset": 0}
start = time.time()


def send(line):
    try:
        os.write(master, (line + "\r\n").encode())
    except BlockingIOError:
        pass  # nobody reads the port: the line is lost, as on a wire


def xdata():
    t = time.time() - start
    pressure = int(101325 - 50 * t) + state["offset"]   # rises at about 0.5 mb a second
    sensor_temp = int(2000 - 5 * t)                      # 0.01 deg C, cooling as it rises
    thermistor = 512                                     # ADC reading near 20 deg C
    heater = min(65535, max(0, int(20000 - 10 * sensor_temp)))
    battery = 37                                         # 3.7 V
    return "xdata=0000%08X%04X%04X%04X%02X" % (pressure & 0xFFFFFFFF, sensor_temp & 0xFFFF,
                                               thermistor, heater, battery)


def command(line):
    if line.startswith("setcut=") and len(line) >= 19:
        state["cut_pressure"] = int(line[7:15], 16)
        state["cut_pwm"] = int(line[15:19], 16)
    elif line.startswith("getcut="):
        send("getcut=%08X%04X" % (state["cut_pressure"], state["cut_pwm"]))
    elif line.startswith("setoffset=") and len(line) >= 18:
        offset = int(line[10:18], 16)
        state["offset"] = offset - (1 << 32) if offset & 0x80000000 else offset
    elif line.startswith("getoffset="):
        send("getoffset=%08X" % (state["offset"] & 0xFFFFFFFF))
    elif line.startswith("getversion="):
        send("getversion=%04X%04X" % VERSION)


received = b""
next_packet = time.time()
while True:
    if select.select([master], [], [], max(0, next_packet - time.time()))[0]:
        try:
            received += os.read(master, 1024)
        except OSError:
            pass
        *lines, received = received.replace(b"\r", b"\n").split(b"\n")
        for line in lines:
            command(line.decode(errors="replace").strip())
    if time.time() >= next_packet:
        send(xdata())
        next_packet += 1

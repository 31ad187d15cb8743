#!/usr/bin/env python3
# Stand-in for the satellite meter, a device these machines lack; it is not the meter's own
# firmware. It makes a pseudo-terminal, links PORT (for example COM3 in the editor's working
# folder) to it and speaks the editor's serial line protocol there, answering from a 105 x 48
# memory image kept in FILE in the .smd record form (0xFF where the file has no record).
# Each command line is echoed, its reply lines follow, then one prompt line:
#   V      -> 2
#   3 / 4  -> the records of positions 1-50 / 51-105
#   Mnnn and 48 hex bytes -> stores position nnn, writes FILE and answers Ok
# Usage: meter.py PORT FILE
import os
import signal
import sys
import tty

LENGTH = 105


def record(pos, row):
    return " &&<Pos:%03d>" % pos + "".join("%02X " % b for b in row)


def load(path):
    memory = [[0xFF] * 48 for _ in range(LENGTH + 1)]
    if os.path.exists(path):
        for line in open(path):
            if line.startswith(" &&<Pos:"):
                memory[int(line[8:11])] = [int(line[12 + 3 * i:14 + 3 * i], 16) for i in range(48)]
    return memory


def save(path, memory):
    with open(path, "w", newline="") as f:
        for pos in range(1, LENGTH + 1):
            f.write(record(pos, memory[pos]) + "\r\r\n")


def answer(command, memory, path):
    lines = [command]
    if command == "V":
        lines.append("2")
    elif command == "3":
        lines += [record(pos, memory[pos]) for pos in range(1, 51)]
    elif command == "4":
        lines += [record(pos, memory[pos]) for pos in range(51, LENGTH + 1)]
    elif command.startswith("M"):
        values = command[4:].split()
        pos = int(command[1:4]) if command[1:4].isdigit() else 0
        if 1 <= pos <= LENGTH and len(values) == 48:
            memory[pos] = [int(v, 16) for v in values]
            save(path, memory)
            lines.append("Ok")
        else:
            lines.append("Error")
    else:
        lines.append("?")
    lines.append(">")
    return lines


def main():
    port, path = sys.argv[1], sys.argv[2]
    memory = load(path)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    print("meter on " + port + " (" + os.ttyname(slave) + "), memory in " + path, flush=True)
    pending = b""
    try:
        while True:
            # The editor's XOn/XOff flow control may put its control bytes among the data.
            pending += os.read(master, 4096).replace(b"\x11", b"").replace(b"\x13", b"")
            while b"\n" in pending:
                line, pending = pending.split(b"\n", 1)
                command = line.decode("ascii", "replace").strip()
                if command:
                    reply = ("\r\n".join(answer(command, memory, path)) + "\r\n").encode("ascii")
                    while reply:
                        reply = reply[os.write(master, reply):]
    finally:
        os.remove(port)


if __name__ == "__main__":
    main()

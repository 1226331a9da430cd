#!/usr/bin/python3
"""Stand-in for an RLS-3060 laser scanner (RLS-3060L or RLS-3060SH) on a loopback address.

It stands in for the device that the project's RLS-3060 client (007 RLS3060Client with the
request and response classes of 009) talks to. It is written from those classes only:

- UDP commands: "URG" 00 "CM" 00 02 <command u16 BE> <option> <checksum u16 BE>, the checksum
  being the byte sum of the two command bytes. Every command with a good checksum is
  acknowledged with an 8-byte "CM" header to the sender's address and port.
- A view request (0x01xx, with 0x4000 for the mask) starts the stream to the sender: per scan
  (20 a second) the frames PR, RD, HA, IA (if asked), MO, DM (once a second, if asked), CD, CT
  and AC last; VR (vendor, product, version, prototype, serial) once a second. Each frame is an
  8-byte header "URG" 00 <type> <length i16 BE> followed by its payload, all big-endian.
  VIEW_STOP (0x0200) ends it.
- Other commands act on the device: AUTO learns the area from the scene, TRACE_STRT/TRACE_END
  trace the area along the walking person, MASK_CHANGE_1..4 select the mask, TELNET on/off
  opens or closes a telnet banner on port 23, PASSWD_CHG (option: Base64 of the new password)
  changes the FTP password, TST_ALL checks and SVE_CONF applies the files uploaded to
  /conf_test/, REBOOT pauses for five seconds and moves to the address in ifconfig.mpc52fec0
  when it is another loopback address.
- Event codes (26 ASCII bytes and CR) go to GENERIC_UDP_IP:GENERIC_UDP_PORT of its own
  search_usr.conf; when the IP there is empty or 0.0.0.0 they go to the viewing PC's address.
- The device files (search_usr.conf, search_custom.conf, search.info, search.init,
  search1..4.mask, ifconfig.mpc52fec0, mygate) are served over FTP on port 21 with
  python3-pyftpdlib from its own folder; user "<FTP_USER>" and the password as started
  (default "<FTP_PASSWORD>").

Every answer is computed from a simple scene (a yard closed by three walls, one person walking
across it) and from the setting files in its folder, which it writes at first start when they
are missing.

Start: /usr/bin/python3 stubs/devices/rls3060.py --ip 127.0.0.30 --model SH   (or --model L)
"""

import argparse
import base64
import logging
import math
import os
import shutil
import socket
import struct
import sys
import threading
import time

STEPS = 760
START_DEGREE = -5.0
ANGLE = 190.0
MIN_DISTANCE = 100
MASK_ROW = 109
MASK_COLUMN = 200
MASK_OFFSET_COLUMN = 100
MASK_SECTION = 1090
FRAME_SEC = 0.05
GAP_SEC = 0.001

WALL_X = 15000.0
WALL_Y = 20000.0
PERSON_RADIUS = 300.0

# Area codes of the mask cells and of MO.DivArea (012's MASKING_AREA: A1=1, A2=0, B1=2, B2=3,
# and A5/A6/A7/A8 = 5/4/6/7 for the second halves in the eight-area types).
AREA_NAMES = {1: "A1", 0: "A2", 2: "B1", 3: "B2", 5: "A12", 4: "A22", 6: "B12", 7: "B22"}
EIGHT_AREA_TYPES = (9, 11, 13)
MASKED = 14
NO_AREA = 15

# New files hold values the setting windows can show, so that saving an untouched window writes
# search_usr.conf back as it was: situation 0 (outdoor, the only code they give with the start alert
# types), a DQ output delay within their 1..600 s, and no comment line (the program drops it).
# search.info starts on sensitivity and object size 1 (middle; 0 is high/large, 2 low/small).
DEFAULT_USR_CONF = [
    ("GENERIC_ENABLE", "6"), ("GENERIC_MODE", "0"), ("GENERIC_UDP_IP", "0.0.0.0"),
    ("GENERIC_UDP_PORT", None), ("GENERIC_UDP_SEND_MAX", "0"), ("GENERIC_TCP_IP", "0.0.0.0"),
    ("GENERIC_TCP_PORT", "0"), ("GENERIC_TCP_TIMEOUT", "0"), ("GENERIC_TA_ENABLE", "0"),
    ("GENERIC_TR_INTERVAL", "1"), ("GENERIC_ANY_ID_ENABLE", "0"), ("GENERIC_SENSOR_ID", "1"),
    ("GENERIC_STOP_CD_DELAY_TIME", "0"), ("GENERIC_DM_ENABLE", "0"), ("AREA_TYPE", "8"),
    ("STATE_SETTING_SITUATION", "0"), ("STATE_SETTING_CUSTOM", "0"),
    ("STATE_MASK_ENABLE", "1"), ("STATE_MASK_TIME", "60"), ("STATE_MASK_RATE", "0.1"),
    ("STATE_MASK_SENS", "1"), ("STATE_AREA_CHANGE_ENABLE", "1"), ("STATE_AREA_CHANGE_TIME", "300"),
    ("STATE_AREA_CHANGE_RATE", "0.4"), ("STATE_DIRT_ENABLE", "1"), ("STATE_DIRT_DETECT_TIME", "300"),
    ("STATE_DIRT_RATE", "0.4"), ("STATE_DIRT_SENS", "1"), ("STATE_DQ_OUTPUT_ENABLE", "1"),
    ("STATE_DQ_OUTPUT_DELAY_TIME", "120"), ("OBJECT_ALERT_TIME", "3"), ("ALERT_BEHIND_MAX", "1000"),
    ("ALERT_H4_CYCLE_TIME", "10"), ("DETECT_V_LINE", "1500"), ("DETECT_MASK_ENABLE", "1"),
    ("DETECT_MASK_FILE_SELECT", "1"), ("SEARCH_H_INTERVAL_ENABLE", "1"),
    ("SEARCH_V_HEIGHT_LIMIT", "1000"), ("SEARCH_H_RADIUS_LIMIT", "5000"),
    ("FOGCUT_TA_ENABLE", "0"), ("FOGCUT_TA_OFF_DELAY_TIME", "0"),
    ("RELAYTERM_AB_MOBALERT_PERMIT", "0"), ("RELAYTERM_AB_NC_USE", "0"),
    ("URG_MAX_DISTANCE", "30000"), ("VER_INFO", None),
]

DEVICE_FILES = ("search_usr.conf", "search_custom.conf", "search.info", "search.init",
                "search1.mask", "search2.mask", "search3.mask", "search4.mask",
                "ifconfig.mpc52fec0", "mygate")


def be16(v):
    return struct.pack(">H", int(v) & 0xFFFF)


def be32(v):
    return struct.pack(">i", int(v))


def read_conf(path):
    conf = {}
    try:
        with open(path, "r", encoding="ascii", errors="replace") as f:
            for line in f:
                parts = line.rstrip("\r\n").split("\t")
                if len(parts) > 1 and not parts[0].startswith("#"):
                    conf[parts[0]] = parts[1]
    except OSError:
        pass
    return conf


def conf_int(conf, key, default=0):
    try:
        return int(float(conf.get(key, default)))
    except (TypeError, ValueError):
        return default


def set_conf(path, key, value):
    """Change one NAME<TAB>VALUE line in place, adding it when missing."""
    with open(path, "r", encoding="ascii", errors="replace") as f:
        lines = f.read().splitlines()
    for i, line in enumerate(lines):
        if line.split("\t")[0] == key:
            lines[i] = key + "\t" + str(value)
            break
    else:
        lines.append(key + "\t" + str(value))
    with open(path, "w", encoding="ascii") as f:
        f.write("\n".join(lines) + "\n")


def step_radians(step):
    return math.radians(START_DEGREE + step * ANGLE / STEPS)


class Scene:
    """Sensor on a wall looking into a yard: walls at x = +-WALL_X and y = WALL_Y, one person."""

    def __init__(self):
        self.t0 = time.time()

    def person(self, now):
        t = now - self.t0
        return (9000.0 * math.sin(t / 5.0), 7000.0 + 4000.0 * math.sin(t / 11.0))

    @staticmethod
    def wall(step, limit):
        a = step_radians(step)
        c, s = math.cos(a), math.sin(a)
        d = float(limit)
        if abs(c) > 1e-6:
            d = min(d, WALL_X / abs(c))
        if s > 1e-6:
            d = min(d, WALL_Y / s)
        return max(MIN_DISTANCE, int(d))

    @staticmethod
    def hit(step, person):
        """Distance to the person along this step's ray, or None."""
        a = step_radians(step)
        c, s = math.cos(a), math.sin(a)
        px, py = person
        along = px * c + py * s
        off2 = (px * px + py * py) - along * along
        if along <= 0 or off2 > PERSON_RADIUS * PERSON_RADIUS:
            return None
        return int(along - math.sqrt(PERSON_RADIUS * PERSON_RADIUS - off2))


class Device:
    def __init__(self, args):
        self.args = args
        self.model = "RLS-3060" + args.model
        self.root = os.path.abspath(args.root)
        self.ip = args.ip
        self.user = args.user
        self.password = args.password
        self.scene = Scene()
        self.lock = threading.Lock()
        self.viewer = None
        self.view_word = 0
        self.frame = 0
        self.paused_until = 0.0
        self.tracing = None
        self.telnet = None
        self.first_seen = None
        self.alarm_since = None
        self.last_code = None
        self.last_code_time = 0.0
        self.ftp_restart = False
        self.ftp_ready = threading.Event()
        os.makedirs(os.path.join(self.root, "conf_test"), exist_ok=True)
        self.write_default_files()
        self.sock = self.bind_udp()

    def path(self, name):
        return os.path.join(self.root, name)

    def bind_udp(self):
        sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        sock.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        sock.bind((self.ip, self.args.port))
        return sock

    # ---- device files --------------------------------------------------------------------------
    def write_default_files(self):
        limit = 30000
        if not os.path.exists(self.path("search_usr.conf")):
            lines = []
            for key, value in DEFAULT_USR_CONF:
                if key == "GENERIC_UDP_PORT":
                    value = str(self.args.event_port)
                elif key == "VER_INFO":
                    value = self.args.version
                lines.append(key + "\t" + value)
            if self.args.model == "SH":
                lines.append("REDSCAN_SETTIG_FILE_SH\t1")
            with open(self.path("search_usr.conf"), "w", encoding="ascii") as f:
                f.write("\n".join(lines) + "\n")
        if not os.path.exists(self.path("search_custom.conf")):
            with open(self.path("search_custom.conf"), "w", encoding="ascii") as f:
                f.write("# search_custom.conf of the " + self.model + " stand-in\n")
                for key, value in DEFAULT_USR_CONF[15:]:
                    if value is not None:
                        f.write(key + "\t" + value + "\n")
        background = [self.scene.wall(s, limit) for s in range(STEPS)]
        if not os.path.exists(self.path("search.init")):
            self.write_init(background)
        if not os.path.exists(self.path("search.info")):
            area = []
            for s in range(STEPS):
                a = step_radians(s)
                c, si = math.cos(a), math.sin(a)
                d = 12000.0
                if abs(c) > 1e-6:
                    d = min(d, 10000.0 / abs(c))
                if si > 1e-6:
                    d = min(d, 12000.0 / si)
                else:
                    d = 0
                area.append(int(min(d, background[s] - 500)))
            # Alert type 0 is an SH type only: the L model starts on its first one (1).
            alert = 0 if self.args.model == "SH" else 1
            self.write_info({"alert": alert, "distance_a": 6000, "distance_b": 12000}, area)
        for n in range(1, 5):
            name = "search%d.mask" % n
            if not os.path.exists(self.path(name)):
                cells = bytearray([NO_AREA]) * (MASK_ROW * MASK_COLUMN)
                # Mask n covers a block of cells in the yard, placed by its number.
                for row in range(10, 20):
                    for col in range(20 + n * 30, 35 + n * 30):
                        cells[row * MASK_COLUMN + col] = MASKED
                with open(self.path(name), "wb") as f:
                    f.write(bytes([1, 1]) + bytes(cells) + ("MASK No.%d" % n).encode("ascii").ljust(10, b"\0")[:10])
        if not os.path.exists(self.path("ifconfig.mpc52fec0")):
            with open(self.path("ifconfig.mpc52fec0"), "w", encoding="ascii") as f:
                f.write("inet %s netmask 255.0.0.0 mtu 1500\n" % self.ip)
        if not os.path.exists(self.path("mygate")):
            with open(self.path("mygate"), "w", encoding="ascii") as f:
                f.write("0.0.0.0\n")

    def write_init(self, distances):
        with open(self.path("search.init"), "wb") as f:
            f.write(be32(len(distances)))
            for d in distances:
                # V, D and M bytes of the step's first Gauss element, from its distance.
                f.write(bytes([min(255, d // 1000), 10, 1]))
            for d in distances:
                f.write(be32(d))

    def write_info(self, values, area):
        info = self.read_info() or {}
        with open(self.path("search.info"), "wb") as f:
            f.write(bytes([1] * 8))
            f.write(be32(len(area)) + be32(values.get("alert", info.get("alert", 0))))
            f.write(be16(0) + be16(STEPS - 1))
            for v in (15000, 100, 300, 500, 3, 300, 500, 200, 3000, 1000, 0):
                f.write(be32(v))
            f.write(bytes([1, 0, 0, 0]))
            for key, default in (("object_size", 1), ("detect_sens", 1), ("auto_refresh", 0),
                                 ("easy_mode", 0), ("offset", 0)):
                f.write(be32(values.get(key, info.get(key, default))))
            f.write(be32(values.get("distance_a", info.get("distance_a", 6000))))
            f.write(be32(values.get("distance_b", info.get("distance_b", 12000))))
            for d in area:
                f.write(be32(d))

    def read_info(self):
        """search.info in the layout 012's RLS3060SearchSetting reads and writes."""
        try:
            with open(self.path("search.info"), "rb") as f:
                data = f.read()
            o = 8
            count, alert = struct.unpack_from(">ii", data, o)
            o += 8 + 4 + 11 * 4 + 4
            obj, sens, auto, easy, offset, dist_a, dist_b = struct.unpack_from(">7i", data, o)
            o += 28
            area = list(struct.unpack_from(">%di" % count, data, o))
            return {"alert": alert, "object_size": obj, "detect_sens": sens, "auto_refresh": auto,
                    "easy_mode": easy, "offset": offset, "distance_a": dist_a, "distance_b": dist_b,
                    "area": area}
        except (OSError, struct.error):
            return None

    def read_init(self):
        try:
            with open(self.path("search.init"), "rb") as f:
                data = f.read()
            count = struct.unpack_from(">i", data, 0)[0]
            return list(struct.unpack_from(">%di" % count, data, 4 + count * 3))
        except (OSError, struct.error):
            return None

    def read_mask(self, select):
        try:
            with open(self.path("search%d.mask" % select), "rb") as f:
                data = f.read()
            cells = data[2:2 + MASK_ROW * MASK_COLUMN]
            name = data[2 + MASK_ROW * MASK_COLUMN:].decode("ascii", "replace")
            if len(cells) == MASK_ROW * MASK_COLUMN:
                return cells, name
        except OSError:
            pass
        return bytes([NO_AREA]) * (MASK_ROW * MASK_COLUMN), ""

    # ---- commands ------------------------------------------------------------------------------
    def send(self, addr, ident, payload=b""):
        self.sock.sendto(b"URG\0" + ident + be16(len(payload)), addr)
        if payload:
            time.sleep(GAP_SEC)
            self.sock.sendto(payload, addr)
        time.sleep(GAP_SEC)

    def handle(self, data, addr):
        if len(data) < 12 or data[0:3] != b"URG" or data[4:6] != b"CM":
            return
        word = struct.unpack_from(">H", data, 8)[0]
        option = data[10:-2]
        checksum = struct.unpack_from(">H", data, len(data) - 2)[0]
        if checksum != (data[8] + data[9]) & 0xFFFF:
            logging.warning("checksum mismatch in %s", data.hex())
            return
        if time.time() < self.paused_until:
            return
        logging.info("command 0x%04x%s from %s:%d", word, " option %r" % option if option else "", addr[0], addr[1])
        with self.lock:
            self.send(addr, b"CM")
            if word == 0x0200:
                self.viewer = None
            elif word & 0x0100 and word & 0xFF:
                self.viewer = addr
                self.view_word = word
                self.frame = 0
            elif word == 0x8002:
                self.auto_area()
            elif word == 0x8008:
                self.tracing = [0] * STEPS
            elif word == 0x8004:
                self.end_tracing()
            elif 0x8011 <= word <= 0x8014:
                set_conf(self.path("search_usr.conf"), "DETECT_MASK_FILE_SELECT", word - 0x8010)
            elif word in (0x8015, 0x8016):
                self.set_telnet(word == 0x8015)
            elif word == 0x8017:
                self.password = base64.b64decode(option).decode("utf-8")
                logging.info("password changed")
            elif word == 0x0480:
                for name in os.listdir(self.path("conf_test")):
                    logging.info("test %s: %d bytes", name, os.path.getsize(os.path.join(self.root, "conf_test", name)))
            elif word == 0x0404:
                for name in os.listdir(self.path("conf_test")):
                    if name in DEVICE_FILES:
                        shutil.move(os.path.join(self.root, "conf_test", name), self.path(name))
                        logging.info("saved %s", name)
            elif word == 0x8010:
                self.reboot()

    def auto_area(self):
        """Learns the background as it is now and puts the area 500 mm inside it."""
        conf = read_conf(self.path("search_usr.conf"))
        limit = conf_int(conf, "URG_MAX_DISTANCE", 30000)
        distances = self.measure(time.time(), limit)[0]
        self.write_init(distances)
        self.write_info({}, [max(0, d - 500) for d in distances])
        logging.info("area learned")

    def end_tracing(self):
        if self.tracing is not None:
            traced = self.tracing
            self.tracing = None
            self.write_info({}, traced)
            logging.info("area traced on %d steps", sum(1 for d in traced if d))

    def set_telnet(self, enable):
        if enable and self.telnet is None:
            self.telnet = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
            self.telnet.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
            self.telnet.bind((self.ip, self.args.telnet_port))
            self.telnet.listen(1)
            threading.Thread(target=self.serve_telnet, args=(self.telnet,), daemon=True).start()
        elif not enable and self.telnet is not None:
            # shutdown wakes the thread waiting in accept, so the port closes at once.
            try:
                self.telnet.shutdown(socket.SHUT_RDWR)
            except OSError:
                pass
            self.telnet.close()
            self.telnet = None
        logging.info("telnet %s", "on" if enable else "off")

    def serve_telnet(self, server):
        while True:
            try:
                conn, _ = server.accept()
            except OSError:
                return
            conn.sendall((self.model + " telnet\r\n").encode("ascii"))
            conn.close()

    def reboot(self):
        self.viewer = None
        self.paused_until = time.time() + 5.0
        try:
            with open(self.path("ifconfig.mpc52fec0"), "r", encoding="ascii") as f:
                words = f.read().split()
            new_ip = words[words.index("inet") + 1]
        except (OSError, ValueError, IndexError):
            new_ip = self.ip
        logging.info("reboot (address %s)", new_ip)
        if new_ip != self.ip and new_ip.startswith("127."):
            self.ip = new_ip
            old = self.sock
            self.sock = self.bind_udp()
            old.close()
            self.ftp_restart = True

    # ---- scan ----------------------------------------------------------------------------------
    def measure(self, now, limit):
        person = self.scene.person(now)
        distances = []
        hits = []
        for s in range(STEPS):
            d = self.scene.wall(s, limit)
            h = self.scene.hit(s, person)
            if h is not None and h < d:
                d = h
                hits.append(s)
            distances.append(d)
        return distances, person, hits

    def tick(self):
        with self.lock:
            viewer = self.viewer
            word = self.view_word
        if viewer is None:
            return
        now = time.time()
        conf = read_conf(self.path("search_usr.conf"))
        info = self.read_info()
        if info is None:
            return
        limit = 50000 if conf_int(conf, "URG_MAX_DISTANCE", 30000) == 50000 else 30000
        distances, person, hits = self.measure(now, limit)
        area = (info["area"] + [0] * STEPS)[:STEPS]
        select = conf_int(conf, "DETECT_MASK_FILE_SELECT", 1)
        mask_enable = conf_int(conf, "DETECT_MASK_ENABLE", 0)
        cells, mask_name = self.read_mask(select if 1 <= select <= 4 else 1)
        area_type = conf_int(conf, "AREA_TYPE", 8)
        objects, alarm = self.objects(person, hits, distances, area, info, area_type,
                                      cells if mask_enable & (1 << (select - 1)) else None, now)
        if self.tracing is not None:
            for s in hits:
                self.tracing[s] = max(self.tracing[s], distances[s])
        if self.frame % 20 == 0:
            vr = "\0".join(["ALVARO.CO.,LTD.", self.model, self.args.version, "0", self.args.serial, ""])
            self.send(viewer, b"VR", vr.encode("ascii"))
        if word & 0x10:
            self.send(viewer, b"PR", b"".join(be32(v) for v in (MIN_DISTANCE, limit, 100, 0, STEPS - 1, STEPS // 2, 2400)))
        if word & 0x01:
            self.send(viewer, b"RD", b"".join(be16(d) for d in distances))
        if word & 0x02:
            self.send(viewer, b"HA", b"".join(be16(d) for d in area))
        if word & 0x40:
            initial = (self.read_init() or distances)[:STEPS]
            self.send(viewer, b"IA", b"".join(be16(d) for d in initial))
        if word & 0x04:
            self.send(viewer, b"MO", b"".join(objects))
        if word & 0x4000 and self.frame % 20 == 0:
            self.sock.sendto(b"URG\0DM" + be16(MASK_SECTION + 1), viewer)
            for n in range(20):
                time.sleep(GAP_SEC)
                self.sock.sendto(bytes([n]) + cells[n * MASK_SECTION:(n + 1) * MASK_SECTION], viewer)
            time.sleep(GAP_SEC)
        if word & 0x80:
            cd = (conf_int(conf, "STATE_SETTING_SITUATION"), conf_int(conf, "STATE_SETTING_CUSTOM"),
                  conf_int(conf, "STATE_MASK_ENABLE"), conf_int(conf, "STATE_AREA_CHANGE_ENABLE"),
                  conf_int(conf, "STATE_DIRT_ENABLE"), conf_int(conf, "STATE_DQ_OUTPUT_ENABLE"),
                  conf_int(conf, "OBJECT_ALERT_TIME"), conf_int(conf, "ALERT_BEHIND_MAX"),
                  conf_int(conf, "SEARCH_V_HEIGHT_LIMIT"), conf_int(conf, "DETECT_V_LINE"),
                  1 if self.args.model == "SH" else 0)
            self.send(viewer, b"CD", b"".join(be16(v) for v in cd))
            ct = (conf_int(conf, "SEARCH_H_RADIUS_LIMIT"), mask_enable, 0, 0, select)
            self.send(viewer, b"CT", b"".join(be16(v) for v in ct) + mask_name.encode("ascii", "replace")[:10].ljust(10, b" "))
        if word & 0x08:
            ac = [area_type, 0, STEPS - 1, limit, 0, 0, 0, 0, 0, info["distance_a"], info["distance_b"], 0, 0,
                  info["alert"], info["object_size"], info["detect_sens"], info["auto_refresh"],
                  info["easy_mode"], info["offset"]]
            self.send(viewer, b"AC", b"".join(be32(v) for v in ac))
        self.event_code(alarm, conf, viewer, now)
        self.frame += 1

    def objects(self, person, hits, distances, area, info, area_type, mask, now):
        """MO records of the person (88 bytes each) and the area it alarms in, if any."""
        if not hits:
            self.first_seen = None
            self.alarm_since = None
            return [], None
        step = hits[len(hits) // 2]
        px, py = person
        dist = int(math.hypot(px, py))
        if self.first_seen is None:
            self.first_seen = (now, px, py, step, dist)
        t0, ox, oy, ostep, odist = self.first_seen
        near = dist <= info["distance_a"]
        right = px >= 0
        code = (1 if right else 0) if near else (2 if right else 3)
        if area_type in EIGHT_AREA_TYPES:
            half = info["distance_a"] / 2.0 if near else (info["distance_a"] + info["distance_b"]) / 2.0
            if dist > half:
                code += 4
        inside = any(distances[s] <= area[s] for s in hits) and dist <= info["distance_b"]
        row = int(py // 300)
        col = int(px // 300) + MASK_OFFSET_COLUMN
        if mask is not None and 0 <= row < MASK_ROW and 0 <= col < MASK_COLUMN and mask[row * MASK_COLUMN + col] == MASKED:
            inside = False
        if inside and self.alarm_since is None:
            self.alarm_since = now
        elif not inside:
            self.alarm_since = None
        t = now - self.scene.t0
        vx = 9000.0 / 5.0 * math.cos(t / 5.0)
        vy = 4000.0 / 11.0 * math.cos(t / 11.0)
        moved = int(math.hypot(px - ox, py - oy))
        hi_time = int((now - self.alarm_since) * 1000) if self.alarm_since else 0
        values = (int(t * 1000), int(ox), int(oy), 600, 600, int(vx), int(vy), int(px), int(py),
                  self.frame, step, dist, ostep, odist, int(math.hypot(vx, vy)), moved, 600,
                  code, 1 if inside else 0, int((t0 - self.scene.t0) * 1000), hi_time)
        record = b"".join(be32(v) for v in values) + b"\0" * 4
        return [record], (AREA_NAMES[code] if inside else None)

    def event_code(self, alarm, conf, addr, now):
        """Event code on each change, and every second while an area is alarmed."""
        code = (alarm or "00")[:2]
        if code == self.last_code and (code == "00" or now - self.last_code_time < 1.0):
            return
        if code == "00" and self.last_code is None:
            return
        self.last_code, self.last_code_time = code, now
        ip = conf.get("GENERIC_UDP_IP", "")
        if ip in ("", "0.0.0.0"):
            ip = addr[0]
        port = conf_int(conf, "GENERIC_UDP_PORT", self.args.event_port)
        sensor = str(conf_int(conf, "GENERIC_SENSOR_ID", 1))[:3].rjust(3, "0")
        text = "REC" + sensor + code + code + "00" + "00" + "00" * 6 + "\r"
        try:
            self.sock.sendto(text.encode("ascii"), (ip, port))
            logging.info("event code %r to %s:%d", text, ip, port)
        except OSError as e:
            logging.warning("event code failed: %s", e)

    # ---- loops ---------------------------------------------------------------------------------
    def serve_udp(self):
        while True:
            sock = self.sock
            try:
                data, addr = sock.recvfrom(65535)
            except OSError:
                continue
            try:
                self.handle(data, addr)
            except Exception:
                logging.exception("bad request")

    def serve_scan(self):
        while True:
            start = time.time()
            try:
                self.tick()
            except Exception:
                logging.exception("scan failed")
            time.sleep(max(0.0, FRAME_SEC - (time.time() - start)))

    def serve_ftp(self):
        from pyftpdlib.authorizers import DummyAuthorizer, AuthenticationFailed
        from pyftpdlib.handlers import FTPHandler
        from pyftpdlib.servers import FTPServer

        device = self

        class DeviceAuthorizer(DummyAuthorizer):
            """One account whose password follows the device's (PASSWD_CHG changes it)."""

            def validate_authentication(self, username, password, handler):
                if username != device.user or password != device.password:
                    raise AuthenticationFailed("Authentication failed.")

            def has_user(self, username):
                return True

            def get_home_dir(self, username):
                return device.root

            def has_perm(self, username, perm, path=None):
                return True

            def get_perms(self, username):
                return "elradfmwMT"

            def get_msg_login(self, username):
                return "Login successful."

            def get_msg_quit(self, username):
                return "Goodbye."

            def impersonate_user(self, username, password):
                pass

            def terminate_impersonation(self, username):
                pass

        handler = FTPHandler
        handler.authorizer = DeviceAuthorizer()
        handler.banner = self.model + " ready."
        while True:
            self.ftp_restart = False
            try:
                server = FTPServer((self.ip, self.args.ftp_port), handler)
            except OSError as e:
                logging.warning("ftp on %s:%d: %s, trying again", self.ip, self.args.ftp_port, e)
                time.sleep(1.0)
                continue
            self.ftp_ready.set()
            while not self.ftp_restart:
                server.ioloop.loop(timeout=0.5, blocking=False)
            server.close_all()


def main():
    p = argparse.ArgumentParser(description="RLS-3060 stand-in device")
    p.add_argument("--ip", default="127.0.0.30", help="own loopback address")
    p.add_argument("--port", type=int, default=10940, help="UDP command port")
    p.add_argument("--ftp-port", type=int, default=21)
    p.add_argument("--telnet-port", type=int, default=23)
    p.add_argument("--event-port", type=int, default=10941,
                   help="event code port written into a new search_usr.conf")
    p.add_argument("--model", choices=("L", "SH"), default="SH", help="RLS-3060L or RLS-3060SH")
    p.add_argument("--version", default="Ver 8.1.0")
    p.add_argument("--serial", default="30600001")
    p.add_argument("--user", default="<FTP_USER>")
    p.add_argument("--password", default="<FTP_PASSWORD>")
    p.add_argument("--root", default=None, help="folder of the device files")
    p.add_argument("--no-ftp", action="store_true")
    args = p.parse_args()
    if args.root is None:
        args.root = os.path.join("/tmp", "rls3060-" + args.ip)
    logging.basicConfig(level=logging.INFO, format="rls3060 %(asctime)s %(message)s", stream=sys.stdout)
    device = Device(args)
    for target in ([device.serve_scan] + ([] if args.no_ftp else [device.serve_ftp])):
        threading.Thread(target=target, daemon=True).start()
    # The start line below tells that the device answers, FTP included.
    if not args.no_ftp:
        device.ftp_ready.wait(10)
    logging.info("%s on %s udp %d ftp %s files %s", device.model, args.ip, args.port,
                 "off" if args.no_ftp else args.ftp_port, device.root)
    device.serve_udp()


if __name__ == "__main__":
    main()

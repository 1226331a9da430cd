#!/usr/bin/python3
"""Stand-in for an RLS-2020 laser scanner (RLS-2020I or RLS-2020S) on a loopback address.

It stands in for the device that the project's RLS-2020 client (005 RLS2020Client with the
frames of 013) talks to. It is written from those classes only:

- UDP commands: "RQ" LF user LF password LF CMD LF option LF CR. It answers to the sender's
  address and port with "RS" LF CMD LF ... LF CR (acknowledgement) and "DT" LF CMD LF payload
  LF CR (data), big-endian words.
- PI answers once; AI and SI repeat every second, and RD, D1, D2, LV, L2, HA, IA, MO, LS and DM
  repeat per scan while requested (op 1 starts, op 0 stops).
- AU checks the user and password and can change them ("OK", "NM" or "NG").
- Event codes (26 ASCII bytes and CR) go to GENERIC_UDP_IP:GENERIC_UDP_PORT of its own
  comm_usr.conf; when the IP there is empty or 0.0.0.0 they go to the last client's address.
- Setting files are served over FTP (python3-pyftpdlib) from its own folder, with the same
  user and password.

Every answer is computed from a simple scene (two walls and a person walking across the room)
and from the setting files in its folder (search.info, search.init, search_usr.conf,
searchN.mask, comm_usr.conf), which it writes at first start when they are missing.

Start: /usr/bin/python3 stubs/devices/rls2020.py --ip 127.0.0.20 --model I   (or --model S)
"""

import argparse
import logging
import math
import os
import socket
import struct
import sys
import threading
import time

LF = b"\n"
FOOTER = b"\n\r"

TOTAL_STEP = 380
ACTIVE_STEP = 190
START_DEGREE = -2.5
ANGLE = 95.0
MAX_DISTANCE = 20000
MIN_DISTANCE = 100
LAYERS = 4
MASK_ROW = 40
MASK_COLUMN = 40
MASK_SIZE = 500
MASK_PART_BYTES = 400
FRAME_SEC = 0.1

WALL_X = 8000.0
WALL_Y = 6000.0
PERSON_RADIUS = 300.0

STREAMS = (b"RD", b"D1", b"D2", b"LV", b"L2", b"HA", b"IA", b"MO", b"LS", b"DM", b"AI", b"SI")

SI_KEYS = [
    "STATE_SETTING_SITUATION", "STATE_SETTING_CUSTOM", "DETECT_TYPE",
    "DETECT_ALERT_MOB_JUDGE_TIME", "DETECT_ALERT_MOB_SIZE", "DETECT_V_MOB_HEIGHT",
    "DETECT_MOB_SIZE_MIN", "DETECT_MOB_SIZE_MAX", "SEARCH_BAD_ENV", "DETECT_V_ANIMAL",
    "AREA_AUTO_REFRESH", "SEARCH_V_HEIGHT_LIMIT", "SEARCH_H_RADIUS_LIMIT", "DETECT_V_LINE",
    "DETECT_ALERT_MOB_ALARM_TIME", "AREA_DISTANCE_WIDTH", "AREA_DISTANCE_HEIGHT", "AREA_OFFSET",
    "STATE_MASK_ENABLE", "STATE_MASK_TIME", "STATE_MASK_RATE", "STATE_MASK_SENS",
    "STATE_AREA_CHANGE_ENABLE", "STATE_AREA_CHANGE_TIME", "STATE_AREA_CHANGE_SENS",
    "STATE_DIRT_ENABLE", "STATE_DIRT_DETECT_TIME", "STATE_DIRT_RATE", "STATE_DIRT_SENS",
    "STATE_DQ_OUTPUT_ENABLE", "STATE_DQ_OUTPUT_DELAY_TIME",
]

# Values as the setting windows take them: judge times in ms, object sizes in mm, rates 0.1-1.
DEFAULT_USR_CONF = [
    ("STATE_SETTING_SITUATION", "0"), ("STATE_SETTING_CUSTOM", "0"), ("DETECT_TYPE", "0"),
    ("DETECT_ALERT_MOB_JUDGE_TIME", "150"), ("DETECT_ALERT_MOB_SIZE", "50"),
    ("DETECT_ALERT_MOB_JUD_TIME_H", "150"), ("DETECT_ALERT_MOB_JUD_TIME_M", "300"),
    ("DETECT_ALERT_MOB_JUD_TIME_L", "600"), ("DETECT_V_MOB_HEIGHT", "500"),
    ("DETECT_MOB_SIZE_MIN", "100"), ("DETECT_MOB_SIZE_MAX", "2000"), ("SEARCH_BAD_ENV", "0"),
    ("DETECT_V_ANIMAL", "0"), ("AREA_AUTO_REFRESH", "0"), ("SEARCH_V_HEIGHT_LIMIT", "3000"),
    ("SEARCH_H_RADIUS_LIMIT", "3000"), ("DETECT_V_LINE", "0"), ("DETECT_ALERT_MOB_ALARM_TIME", "2"),
    ("AREA_DISTANCE_WIDTH", "4000"), ("AREA_DISTANCE_HEIGHT", "3000"), ("AREA_OFFSET", "0"),
    ("STATE_MASK_ENABLE", "0"), ("STATE_MASK_TIME", "10"), ("STATE_MASK_RATE", "0.4"),
    ("STATE_MASK_SENS", "1"), ("STATE_AREA_CHANGE_ENABLE", "0"), ("STATE_AREA_CHANGE_TIME", "10"),
    ("STATE_AREA_CHANGE_SENS", "1"), ("STATE_DIRT_ENABLE", "0"), ("STATE_DIRT_DETECT_TIME", "10"),
    ("STATE_DIRT_RATE", "0.4"), ("STATE_DIRT_SENS", "1"), ("STATE_DQ_OUTPUT_ENABLE", "0"),
    ("STATE_DQ_OUTPUT_DELAY_TIME", "120"), ("URG_REAL_DISTANCE", "4000"), ("SEARCH_BORDER_SENS", "1"),
    ("SEARCH_INTERVAL_ENABLE", "1"), ("DETECT_MASK_ENABLE", "15"), ("DETECT_MASK_FILE_SELECT", "1"),
    ("DETECT_H_ALERT_SENS", "1"), ("GENERIC_TR_INTERVAL", "0"), ("GENERIC_ANY_ID_ENABLE", "0"),
    ("GENERIC_SENSOR_ID", "001"), ("GENERIC_STOP_CD_DELAY_TIME", "0"), ("GENERIC_TA_SELECT", "0"),
    ("GENERIC_DM_ENABLE", "1"), ("RELAY_OUT_SELECT_A1", "1"), ("RELAY_OUT_SELECT_A2", "1"),
    ("RELAY_OUT_SELECT_B1", "2"), ("RELAY_OUT_SELECT_B2", "2"), ("RELAY_OUT_SELECT_TR", "3"),
    ("RELAY_OUT_SELECT_DQ", "0"), ("RELAY_OUT_SELECT_SO", "0"), ("RELAY_OUT_SELECT_AM", "0"),
    ("RELAY_OUT_SELECT_AR", "0"), ("RELAY_OUT_SELECT_WALLTP", "0"), ("RELAY_OUT_SELECT_MAINTETP", "0"),
    ("RELAY_OUT_SELECT_DM", "0"), ("RELAY_OUT_SELECT_INPUT", "0"), ("RELAY_OUT1_NO_ENABLE", "1"),
    ("RELAY_OUT2_NO_ENABLE", "1"), ("RELAY_OUT3_NO_ENABLE", "0"), ("RELAY_INPUT_MODE", "0"),
    ("RELAY_INPUT_JUDGE_TIMES", "1"),
]


def be16(v):
    return struct.pack(">H", int(v) & 0xFFFF)


def read_conf(path):
    """KEY TAB VALUE lines, '#' comments, as ListTable reads them."""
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
    except ValueError:
        return default


def step_degree(step):
    return START_DEGREE + step * ANGLE / ACTIVE_STEP


class Scene:
    """Sensor in the corner of a room: walls at x = WALL_X and y = WALL_Y, one person walking."""

    def __init__(self):
        self.t0 = time.time()

    def person(self, now):
        t = now - self.t0
        return (4000.0 + 3000.0 * math.sin(t / 4.0), 2500.0 + 1000.0 * math.sin(t / 7.0))

    @staticmethod
    def wall(step):
        a = math.radians(step_degree(step))
        c, s = math.cos(a), math.sin(a)
        d = MAX_DISTANCE
        if c > 1e-6:
            d = min(d, WALL_X / c)
        if s > 1e-6:
            d = min(d, WALL_Y / s)
        return int(d)

    def hit(self, step, person):
        """Distance to the person along this step's ray, or None."""
        a = math.radians(step_degree(step))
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
        self.model = "RLS-2020" + args.model
        self.root = args.root
        self.user = args.user
        self.password = args.password
        self.scene = Scene()
        self.lock = threading.Lock()
        self.client = None
        self.streams = {}
        self.frame = 0
        self.last_code = None
        self.last_code_time = 0.0
        self.first_seen = None
        self.ftp_ready = threading.Event()
        self.sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        self.sock.bind((args.ip, args.port))
        self.write_default_files()

    # ---- files -------------------------------------------------------------------------------
    def path(self, name):
        return os.path.join(self.root, name)

    def write_default_files(self):
        os.makedirs(self.root, exist_ok=True)
        if not os.path.exists(self.path("search_usr.conf")):
            with open(self.path("search_usr.conf"), "w") as f:
                for k, v in DEFAULT_USR_CONF:
                    f.write("%s\t%s\n" % (k, v))
        for name in ("search_usrdef.conf", "search_custom.conf"):
            if not os.path.exists(self.path(name)):
                with open(self.path(name), "w") as f:
                    f.write("# %s\n" % name)
                    for k, v in DEFAULT_USR_CONF:
                        f.write("%s\t%s\t%s\t%s\n" % (k, v, v, v) if name == "search_usrdef.conf" else "%s\t%s\n" % (k, v))
        if not os.path.exists(self.path("comm_usr.conf")):
            with open(self.path("comm_usr.conf"), "w") as f:
                f.write("GENERIC_ENABLE\t1\nGENERIC_MODE\t1\nGENERIC_UDP_IP\t0.0.0.0\n")
                f.write("GENERIC_UDP_PORT\t%d\nGENERIC_UDP_SEND_MAX\t1\n" % self.args.event_port)
        header = struct.pack("<8h", 2020, 1, TOTAL_STEP, ACTIVE_STEP, 0, 0, 0, 0)
        walls = [self.scene.wall(i * ACTIVE_STEP // TOTAL_STEP) for i in range(TOTAL_STEP)]
        if not os.path.exists(self.path("search.info")):
            # Detection area: a rectangle inside the room, kept 1 m off the walls.
            area = []
            for i in range(TOTAL_STEP):
                a = math.radians(step_degree(i * ACTIVE_STEP // TOTAL_STEP))
                c, s = math.cos(a), math.sin(a)
                d = walls[i] - 1000
                if c > 1e-6:
                    d = min(d, (WALL_X - 1000) / c)
                if s > 1e-6:
                    d = min(d, (WALL_Y - 1000) / s)
                area.append(int(max(d, 0)))
            with open(self.path("search.info"), "wb") as f:
                f.write(header + struct.pack("<%di" % TOTAL_STEP, *area))
        if not os.path.exists(self.path("search.init")):
            with open(self.path("search.init"), "wb") as f:
                f.write(header + bytes(3 * TOTAL_STEP))
                f.write(struct.pack("<%di" % TOTAL_STEP, *walls))
                f.write(bytes([1] * TOTAL_STEP))
        for n in range(1, 5):
            name = "search%d.mask" % n
            if not os.path.exists(self.path(name)):
                cells = bytearray([15] * (MASK_ROW * MASK_COLUMN))
                # Each mask file blanks a different corner block (code 14 = mask).
                r0, c0 = ((n - 1) // 2) * 10, ((n - 1) % 2) * 10
                for r in range(r0, r0 + 6):
                    for c in range(c0, c0 + 6):
                        cells[r * MASK_COLUMN + c] = 14
                with open(self.path(name), "wb") as f:
                    f.write(struct.pack("<BBhhhBBhhh", 1, 0, MASK_SIZE, MASK_ROW, MASK_COLUMN, 1, 0, 0, 0, 0))
                    f.write(("Mask%d" % n).encode("ascii").ljust(16, b"\0"))
                    f.write(bytes(cells))
        if not os.path.exists(self.path("2020tasf")):
            with open(self.path("2020tasf"), "wb") as f:
                f.write(b"\x00")
        if not os.path.exists(self.path("interfaces")):
            with open(self.path("interfaces"), "w") as f:
                f.write("auto eth0\niface eth0 inet static\n\taddress %s\n\tnetmask 255.0.0.0\n" % self.args.ip)

    def read_distances(self, name, skip):
        """Distance table of search.info / search.init, reduced to the active steps."""
        try:
            with open(self.path(name), "rb") as f:
                data = f.read()
            total = struct.unpack_from("<h", data, 4)[0]
            table = struct.unpack_from("<%di" % total, data, 16 + skip * total)
            every = max(total // ACTIVE_STEP, 1)
            return [table[i * every] for i in range(ACTIVE_STEP)]
        except (OSError, struct.error):
            return [0] * ACTIVE_STEP

    def read_mask(self, select):
        try:
            with open(self.path("search%d.mask" % select), "rb") as f:
                data = f.read()
            _, _, size, row, col, enable, _, _, _, _ = struct.unpack_from("<BBhhhBBhhh", data, 0)
            name = data[16:32]
            cells = data[32:32 + row * col]
            return size, row, col, enable, name, cells
        except (OSError, struct.error):
            return MASK_SIZE, MASK_ROW, MASK_COLUMN, 0, b"\0" * 16, bytes([15] * (MASK_ROW * MASK_COLUMN))

    # ---- measurement -------------------------------------------------------------------------
    def measure(self, now):
        person = self.scene.person(now)
        dist, second, level = [], [], []
        for step in range(ACTIVE_STEP):
            w = self.scene.wall(step)
            h = self.scene.hit(step, person)
            if h is not None and h < w:
                dist.append(h)
                second.append(w)
            else:
                dist.append(w)
                second.append(0)
            level.append(max(10, 255 - dist[-1] // 100))
        return person, dist, second, level

    def layer_scale(self, layer, values, person_only):
        # Upper layers look over the person: they see the walls only.
        if layer >= 2 and person_only is not None:
            return person_only
        return values

    # ---- frames ------------------------------------------------------------------------------
    def send(self, addr, ident, cmd, payload=b""):
        frame = ident + LF + cmd + LF + payload + FOOTER
        try:
            self.sock.sendto(frame, addr)
        except OSError as e:
            logging.warning("send failed: %s", e)

    def handle(self, data, addr):
        parts = data.split(LF, 4)
        if len(parts) < 5 or parts[0] != b"RQ":
            return
        user, password, cmd, rest = parts[1], parts[2], parts[3], parts[4]
        option = rest[:-2] if rest.endswith(FOOTER) else rest
        authed = (user.decode("ascii", "replace") == self.user
                  and password.decode("ascii", "replace") == self.password)
        logging.info("%s %s op=%s auth=%s", addr, cmd.decode("ascii", "replace"), option[:1].hex(), authed)
        if cmd == b"PI":
            with self.lock:
                self.client = addr
            self.send(addr, b"RS", cmd)
            if option[:1] == b"\x01":
                text = (self.model + "\n" + self.args.version + "\n" + self.args.serial).encode("ascii")
                self.send(addr, b"DT", cmd, text)
            return
        if cmd == b"AU":
            self.send(addr, b"RS", cmd)
            self.send(addr, b"DT", cmd, self.authenticate(authed, option))
            return
        if not authed:
            return
        with self.lock:
            self.client = addr
        if cmd == b"CM":
            number = option[1:3] if len(option) >= 3 else b"\0\0"
            self.send(addr, b"RS", cmd)
            self.send(addr, b"DT", cmd, number)
            return
        if cmd == b"HC":
            self.send(addr, b"RS", cmd)
            return
        if cmd not in STREAMS:
            return
        self.send(addr, b"RS", cmd)
        op = option[0] if option else 0
        with self.lock:
            if op == 0:
                for key in [k for k in self.streams if k[0] == cmd]:
                    del self.streams[key]
            else:
                layer = option[1] if len(option) > 1 and cmd not in (b"MO", b"DM", b"AI", b"SI") else 0
                self.streams[(cmd, layer)] = option
        if op != 0 and cmd in (b"AI", b"SI"):
            self.send_status(cmd, addr)

    def authenticate(self, authed, option):
        if len(option) < 2:
            return b"NG"
        if not authed:
            return b"NM"
        if option[0] == 1:
            fields = option[1:].split(LF, 1)
            if len(fields) != 2 or not fields[0] or not fields[1]:
                return b"NG"
            self.user = fields[0].decode("ascii", "replace")
            self.password = fields[1].decode("ascii", "replace")
            logging.info("user/password changed to %s", self.user)
        return b"OK"

    def send_status(self, cmd, addr):
        if cmd == b"AI":
            info = self.read_distances("search.info", 0)
            is_area_set = 1 if any(info) and os.path.exists(self.path("search.init")) else 0
            payload = b"".join(be16(v) for v in (
                LAYERS, TOTAL_STEP, 20, MIN_DISTANCE, MAX_DISTANCE, 0, ACTIVE_STEP - 1,
                ACTIVE_STEP // 2, is_area_set))
            self.send(addr, b"DT", cmd, payload)
        else:
            conf = read_conf(self.path("search_usr.conf"))
            words = [conf_int(conf, k) for k in SI_KEYS]
            relays = [(i + 1, conf_int(conf, "RELAY_OUT%d_NO_ENABLE" % (i + 1)), 0) for i in range(3)]
            payload = b"".join(be16(v) for v in words) + be16(len(relays))
            payload += b"".join(be16(io) + be16(c) + be16(a) for io, c, a in relays)
            payload += be16(conf_int(conf, "SEARCH_BORDER_SENS"))
            self.send(addr, b"DT", cmd, payload)

    @staticmethod
    def step_range(option, values):
        start, end = struct.unpack(">hh", option[2:6]) if len(option) >= 6 else (0, len(values) - 1)
        if start < 0 or start >= len(values):
            start = 0
        if end < start or end >= len(values):
            end = len(values) - 1
        return values[start:end + 1]

    def tick(self):
        now = time.time()
        self.frame += 1
        with self.lock:
            streams = dict(self.streams)
            addr = self.client
        person, dist, second, level = self.measure(now)
        walls = [self.scene.wall(s) for s in range(ACTIVE_STEP)]
        area = self.read_distances("search.info", 0)
        initial = self.read_distances("search.init", 3)
        conf = read_conf(self.path("search_usr.conf"))
        alarm, mo = self.objects(person, dist, area, conf, now)
        if addr is not None:
            for (cmd, layer), option in streams.items():
                interval = struct.unpack(">h", option[6:8])[0] if cmd in (b"RD", b"D1", b"D2", b"LV", b"L2", b"HA", b"IA") and len(option) >= 8 else 1
                if interval > 1 and self.frame % interval != 0:
                    continue
                if cmd in (b"AI", b"SI"):
                    if self.frame % 10 == 0:
                        self.send_status(cmd, addr)
                    continue
                seen = self.layer_scale(layer, dist, walls)
                counter = be16(self.frame)
                if cmd == b"RD" or cmd == b"D1":
                    vals = self.step_range(option, seen)
                    self.send(addr, b"DT", cmd, be16(layer) + counter + b"".join(be16(v) for v in vals))
                elif cmd == b"D2":
                    vals = self.step_range(option, self.layer_scale(layer, second, [0] * ACTIVE_STEP))
                    self.send(addr, b"DT", cmd, be16(layer) + counter + b"".join(be16(v) for v in vals))
                elif cmd in (b"LV", b"L2"):
                    lv = [max(10, 255 - d // 100) for d in seen]
                    if cmd == b"L2":
                        lv = [v // 2 for v in lv]
                    self.send(addr, b"DT", cmd, be16(layer) + counter + bytes(self.step_range(option, lv)))
                elif cmd == b"LS":
                    step, count = struct.unpack(">hh", option[2:6]) if len(option) >= 6 else (0, ACTIVE_STEP)
                    step = min(max(step, 0), ACTIVE_STEP - 1)
                    count = min(max(count, 1), ACTIVE_STEP - step)
                    lv = [max(10, 255 - d // 100) for d in seen[step:step + count]]
                    self.send(addr, b"DT", cmd, be16(layer) + counter + bytes(lv))
                elif cmd == b"HA":
                    self.send(addr, b"DT", cmd, be16(layer) + b"".join(be16(v) for v in self.step_range(option, area)))
                elif cmd == b"IA":
                    self.send(addr, b"DT", cmd, be16(layer) + b"".join(be16(v) for v in self.step_range(option, initial)))
                elif cmd == b"MO":
                    max_count = struct.unpack(">H", option[1:3])[0] if len(option) >= 3 else 0
                    only = option[3] if len(option) >= 4 else 0
                    objs = [o for o in mo if o[6] == 1 or not only]
                    if max_count:
                        objs = objs[:max_count]
                    payload = be16(len(objs)) + b"".join(struct.pack(">4h12H", *o) for o in objs)
                    self.send(addr, b"DT", cmd, payload)
                elif cmd == b"DM" and self.frame % 20 == 0:
                    self.send_mask(addr, conf)
        self.event_code(alarm, conf, addr, now)

    def objects(self, person, dist, area, conf, now):
        """MO records and the alarmed area name ("A1", "A2", "B1", "B2" or None)."""
        px, py = person
        d = math.hypot(px, py)
        deg = math.degrees(math.atan2(py, px))
        step = int(round((deg - START_DEGREE) * ACTIVE_STEP / ANGLE))
        if step < 0 or step >= ACTIVE_STEP or dist[step] > d:
            self.first_seen = None
            return None, []
        inside = area[step] > 0 and d - PERSON_RADIUS <= area[step]
        if self.first_seen is None:
            self.first_seen = (px, py, now)
        ox, oy, t0 = self.first_seen
        # Objects are reported in the map's frame: X across step 90 degrees, Y along step 0.
        width = conf_int(conf, "AREA_DISTANCE_WIDTH", 4000)
        height = conf_int(conf, "AREA_DISTANCE_HEIGHT", 3000)
        name = ("A" if py < width else "B") + ("1" if px < height else "2")
        number = {"A1": 0, "A2": 1, "B1": 2, "B2": 3}[name]
        rec = (int(py), int(px), int(oy), int(ox), number, int(2 * PERSON_RADIUS),
               1 if inside else 0, int(now - t0), self.frame & 0xFFFF, step, int(d),
               0, 0, 1700, max(step - 1, 0), int(d))
        return (name if inside else None), [rec]

    def send_mask(self, addr, conf):
        select = min(max(conf_int(conf, "DETECT_MASK_FILE_SELECT", 1), 1), 4)
        size, row, col, enable, name, cells = self.read_mask(select)
        count = (len(cells) + MASK_PART_BYTES - 1) // MASK_PART_BYTES
        for n in range(count):
            part = cells[n * MASK_PART_BYTES:(n + 1) * MASK_PART_BYTES]
            payload = (be16(select) + bytes([1 if conf_int(conf, "DETECT_MASK_ENABLE") else 0]) + name[:16].ljust(16, b"\0")
                       + be16(n) + be16(count) + be16(row) + be16(col) + be16(size) + be16(len(part)) + part)
            self.send(addr, b"DT", b"DM", payload)
            time.sleep(0.002)

    def event_code(self, alarm, conf, addr, now):
        """Event code on each change, and every 0.5 s while an area is alarmed."""
        code = alarm or "00"
        if code == self.last_code and (code == "00" or now - self.last_code_time < 0.5):
            return
        if code == "00" and self.last_code is None:
            return
        self.last_code, self.last_code_time = code, now
        comm = read_conf(self.path("comm_usr.conf"))
        ip = comm.get("GENERIC_UDP_IP", "")
        if ip in ("", "0.0.0.0"):
            if addr is None:
                return
            ip = addr[0]
        port = conf_int(comm, "GENERIC_UDP_PORT", self.args.event_port)
        sensor = conf.get("GENERIC_SENSOR_ID", "001")[:3].rjust(3, "0")
        text = "REC" + sensor + code + code + "00" + "00" + "00" * 6 + "\r"
        try:
            self.sock.sendto(text.encode("ascii"), (ip, port))
            logging.info("event code %r to %s:%d", text, ip, port)
        except OSError as e:
            logging.warning("event code failed: %s", e)

    # ---- loops -------------------------------------------------------------------------------
    def serve_udp(self):
        while True:
            data, addr = self.sock.recvfrom(65535)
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
            """One account whose user and password follow the device's (AU can change them)."""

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
        handler.auth_failed_timeout = 0.1
        server = FTPServer((self.args.ip, self.args.ftp_port), handler)
        self.ftp_ready.set()
        server.serve_forever()


def main():
    p = argparse.ArgumentParser(description="RLS-2020 stand-in device")
    p.add_argument("--ip", default="127.0.0.20", help="own loopback address")
    p.add_argument("--port", type=int, default=10940, help="UDP command port")
    p.add_argument("--ftp-port", type=int, default=21)
    p.add_argument("--event-port", type=int, default=10941,
                   help="event code port written into a new comm_usr.conf")
    p.add_argument("--model", choices=("I", "S"), default="I", help="RLS-2020I or RLS-2020S")
    p.add_argument("--version", default="3.2.1 A")
    p.add_argument("--serial", default="20200001")
    p.add_argument("--user", default="<FTP_USER>")
    p.add_argument("--password", default="<FTP_PASSWORD>")
    p.add_argument("--root", default=None, help="folder of the setting files")
    p.add_argument("--no-ftp", action="store_true")
    args = p.parse_args()
    if args.root is None:
        args.root = os.path.join("/tmp", "rls2020-" + args.ip)
    logging.basicConfig(level=logging.INFO, format="rls2020 %(asctime)s %(message)s", stream=sys.stdout)
    device = Device(args)
    for target in ([device.serve_scan] + ([] if args.no_ftp else [device.serve_ftp])):
        threading.Thread(target=target, daemon=True).start()
    # The start line below tells that the device answers, FTP included.
    if not args.no_ftp:
        device.ftp_ready.wait(10)
    logging.info("%s on %s udp %d ftp %s files %s", device.model, args.ip, args.port,
                 "off" if args.no_ftp else args.ftp_port, args.root)
    device.serve_udp()


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
# Stand-in for a Jedi Knight / Mysteries of the Sith game host (the game's DirectPlay 4 session).
# It answers the launcher's DirectPlay ENUMPLAYER request (UDP 47624 on 127.0.0.1) with the
# session and its players, sent over TCP to the requester's port from the request's bytes 6-7,
# in the layout the launcher's scanner (GameScanForInternetScannerThread) parses.
# Usage: python3 gamehost.py [--game jk|mots] [--name NAME] [--episode GOB] [--level JKL]
#          [--max N] [--password] [--team-play] [--friendly-fire] [--time-limit] [--score-limit]
#          [--character-models] [--team-change] [--single-level] [--force-max N] [--tick-rate N]
#          [--player NAME[@ADDRESS[:PORT]]]...
import argparse, socket, struct, sys, uuid

# The games' DirectPlay application GUIDs (the same values as src/ApplicationGUID.cs).
APPLICATION_GUIDS = {
    "jk": uuid.UUID("BF0613C0-DE79-11D0-99C9-0060025C2A5A"),
    "mots": uuid.UUID("BF0613C1-DE79-11D0-99C9-0060025C2A5A"),
}
DPSESSION_PASSWORDREQUIRED = 0x400
DPSP_MSG_ENUMPLAYER = 4
DPSP_MSG_ENUMPLAYERSREPLY = 3


def sockaddr(address, port):
    # SOCKADDR_IN: family 2, port big-endian, IPv4 address, 8 zero bytes.
    return struct.pack("<H", 2) + struct.pack(">H", port) + socket.inet_aton(address) + bytes(8)


def players_block(players):
    # First one short entry per player (its system player): five u32 with the system player's id
    # third, then a 33-byte block that begins 0x20 0x02 0x00. Then one long entry per player:
    # five u32 (the player's id third, its system player's id fifth), the name in UTF-16 with a
    # null, one byte, and two SOCKADDR_IN (the player's addresses), the last one's 8 zero bytes
    # closing the entry.
    short_entries = b""
    long_entries = b""
    for i, (name, address, port) in enumerate(players):
        system_id, player_id = 0x100 + 2 * i, 0x101 + 2 * i
        short_entries += struct.pack("<5I", 53, 1, system_id, 0, 0) + b"\x20\x02\x00" + bytes(30)
        body = (name + "\0").encode("utf-16-le") + b"\x00" + sockaddr(address, port) + sockaddr(address, port)
        long_entries += struct.pack("<5I", 20 + len(body), 0, player_id, 0, system_id) + body
    return short_entries + long_entries


def enum_players_reply(args, instance_guid):
    flags = DPSESSION_PASSWORDREQUIRED if args.password else 0
    user2 = ((1 if args.team_play else 0) | (2 if args.friendly_fire else 0) | (8 if args.time_limit else 0)
             | (16 if args.score_limit else 0) | (32 if args.character_models else 0)
             | (128 if args.single_level else 0) | (256 if args.team_change else 0))
    user3 = args.force_max << 16
    user4 = args.tick_rate
    players = []
    for text in args.player:
        name, _, where = text.partition("@")
        address, _, port = where.partition(":")
        players.append((name, address or "127.0.0.1", int(port or 2300)))
    # DPSESSIONDESC2: size, flags, instance and application GUIDs, max and current players, name
    # and password pointers, two reserved, four user values.
    session = struct.pack("<II", 80, flags) + instance_guid.bytes_le + APPLICATION_GUIDS[args.game].bytes_le
    session += struct.pack("<8I", args.max, len(players), 0, 0, 0, 0, 0, user2) + struct.pack("<II", user3, user4)
    name = (args.name + ":" + args.episode + ":" + args.level + "\0").encode("utf-16-le")
    packed = players_block(players)
    # After the 28-byte header: player count, group count, packed offset, shortcut count,
    # description offset, name offset, password offset; the session description is at 56.
    size = 56 + len(session) + len(name) + len(packed)
    body = struct.pack("<7I", 2 * len(players), 0, 56 + len(session) + len(name), 0, 56, 56 + len(session), 0)
    header = struct.pack("<I", (0xFAB << 20) | size) + sockaddr("0.0.0.0", 0) + b"play"
    header += struct.pack("<HH", DPSP_MSG_ENUMPLAYERSREPLY, 14)
    return header + body + session + name + packed


def main():
    parser = argparse.ArgumentParser(description="DirectPlay game host stand-in")
    parser.add_argument("--game", choices=sorted(APPLICATION_GUIDS), default="jk")
    parser.add_argument("--name", default="Stand-in Game")
    parser.add_argument("--episode", default="JK1MP.GOB")
    parser.add_argument("--level", default="m2.jkl")
    parser.add_argument("--max", type=int, default=4)
    parser.add_argument("--password", action="store_true")
    parser.add_argument("--team-play", action="store_true")
    parser.add_argument("--friendly-fire", action="store_true")
    parser.add_argument("--time-limit", action="store_true")
    parser.add_argument("--score-limit", action="store_true")
    parser.add_argument("--character-models", action="store_true")
    parser.add_argument("--team-change", action="store_true")
    parser.add_argument("--single-level", action="store_true", help="do not cycle levels")
    parser.add_argument("--force-max", type=int, default=0)
    parser.add_argument("--tick-rate", type=int, default=180)
    parser.add_argument("--player", action="append", default=[], help="NAME[@ADDRESS[:PORT]]")
    args = parser.parse_args()

    instance_guid = uuid.uuid4()
    udp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    try:
        udp.bind(("127.0.0.1", 47624))
    except OSError as error:
        sys.exit("gamehost: cannot listen on UDP 127.0.0.1:47624: %s" % error)
    print("gamehost: %s game %s listening on UDP 127.0.0.1:47624" % (args.game, instance_guid), flush=True)
    reply = enum_players_reply(args, instance_guid)
    while True:
        request, (address, _) = udp.recvfrom(2048)
        if len(request) < 28 or request[20:24] != b"play" or struct.unpack("<H", request[24:26])[0] != DPSP_MSG_ENUMPLAYER:
            continue
        port = struct.unpack(">H", request[6:8])[0]
        try:
            with socket.create_connection((address, port), timeout=2) as tcp:
                tcp.sendall(reply)
            print("gamehost: answered %s:%d" % (address, port), flush=True)
        except OSError as error:
            print("gamehost: cannot answer %s:%d: %s" % (address, port, error), flush=True)


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass

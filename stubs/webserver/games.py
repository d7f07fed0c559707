# The games part of the launcher's web server stand-in (server.py loads its ACTIONS).
# GetGameList answers the list of game addresses the internet scanner scans, from the data
# file gamelist.txt beside it (one address or host name a line; blank lines and lines starting
# with # are skipped), as
#   <games><game><address>127.0.0.1</address></game>...</games>
# followed by the addresses ListGame was told of while the server runs: a joined game's address
# (the "address" argument) or, for a hosted game, the address the request came from.
import os, sys
from xml.sax.saxutils import escape

GAME_LIST_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "gamelist.txt")
listed_addresses = []


def read_game_addresses():
    with open(GAME_LIST_FILE) as f:
        return [line.strip() for line in f if line.strip() and not line.strip().startswith("#")]


def get_game_list(query, client_address, base_url):
    addresses = read_game_addresses()
    addresses += [a for a in listed_addresses if a not in addresses]
    games = "".join("<game><address>%s</address></game>" % escape(a) for a in addresses)
    return "text/xml", ('<?xml version="1.0" encoding="utf-8"?><games>%s</games>' % games).encode("utf-8")


def list_game(query, client_address, base_url):
    address = query.get("address", client_address)
    if address not in listed_addresses:
        listed_addresses.append(address)
    sys.stderr.write("game at %s listed\n" % address)
    return "text/xml", ('<game><address>%s</address></game>' % escape(address)).encode("utf-8")


ACTIONS = {"GetGameList": get_game_list, "ListGame": list_game}

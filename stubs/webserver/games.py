# The games part of the launcher's web server stand-in (server.py loads its ACTIONS).
# GetGameList answers the list of game addresses the internet scanner scans, from the data
# file gamelist.txt beside it (one address or host name a line; blank lines and lines starting
# with # are skipped), as
#   <games><game><address>127.0.0.1</address></game>...</games>
import os
from xml.sax.saxutils import escape

GAME_LIST_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "gamelist.txt")


def read_game_addresses():
    with open(GAME_LIST_FILE) as f:
        return [line.strip() for line in f if line.strip() and not line.strip().startswith("#")]


def get_game_list(query, client_address, base_url):
    games = "".join("<game><address>%s</address></game>" % escape(a) for a in read_game_addresses())
    return "text/xml", ('<?xml version="1.0" encoding="utf-8"?><games>%s</games>' % games).encode("utf-8")


ACTIONS = {"GetGameList": get_game_list}

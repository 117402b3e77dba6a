#!/usr/bin/env python3
"""Stand-in for the game server, for runs and tests on this machine (not the real service).

Python 3's standard library only. Usage: python3 server.py PORT
State lives in memory and starts from data.json on each run. Every API call is a POST of form
fields (saveOrUpdate: a JSON body) answered with {"result", "json", "msg"}; queryPage answers
{"total", "records"}. A GET serves the files under files/. For activation codes this is a
licence server that always refuses; a VIP membership is unpaid unless a test's own call to
/stub/user marked that user paid.
"""
import json
import mimetypes
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
FILES = os.path.join(HERE, "files")
with open(os.path.join(HERE, "data.json"), encoding="utf-8") as f:
    DATA = json.load(f)
GAMES = DATA["games"]
USERS = DATA["users"]
IMAGES = []
PAID = set()
USED = {}
LOCK = threading.Lock()


def ok(data=None):
    return {"result": True, "json": data}


def fail(msg):
    return {"result": False, "json": None, "msg": msg}


def next_id(items):
    return max((int(i["id"]) for i in items), default=0) + 1


def find(items, item_id):
    return next((i for i in items if str(i["id"]) == str(item_id)), None)


def user_of(f):
    return next((u for u in USERS if str(u["id"]) == f.get("id") and u["username"] == f.get("username")), None)


def query(f, body):
    return ok([g for g in GAMES if f.get("sale") != "1" or str(g.get("sale")) == "1"])


def query_page(f, body):
    current, size = max(int(f.get("current", 1)), 1), max(int(f.get("size", 10)), 1)
    return {"total": len(GAMES), "records": GAMES[(current - 1) * size:current * size]}


def get_by_id(f, body):
    game = find(GAMES, f.get("id"))
    return ok(game) if game else fail("游戏不存在")


def save_or_update(f, body):
    game = json.loads(body or "{}")
    if game.get("id") in (None, ""):
        game["id"] = next_id(GAMES)
        GAMES.append(game)
        return ok(game)
    old = find(GAMES, game["id"])
    if old is None:
        return fail("游戏不存在")
    old.update(game)
    return ok(old)


def delete_by_id(game_id):
    game = find(GAMES, game_id)
    if game is None:
        return fail("游戏不存在")
    GAMES.remove(game)
    return ok()


def add_detail_image(f, body):
    if find(GAMES, f.get("gameId")) is None:
        return fail("游戏不存在")
    image = {"id": next_id(IMAGES), "gameId": int(f["gameId"]), "path": f.get("path"), "order": int(f.get("order", 0))}
    IMAGES.append(image)
    return ok(image)


def delete_detail_image(f, body):
    image = find(IMAGES, f.get("id"))
    if image is None:
        return fail("图片不存在")
    IMAGES.remove(image)
    return ok()


def config_get(f, body):
    config = DATA["config"].get(f.get("key"))
    return ok(config) if config is not None else fail("配置不存在")


def login(f, body):
    user = next((u for u in USERS if u["username"] == f.get("username") and u["password"] == f.get("password")), None)
    return ok({"id": user["id"], "username": user["username"]}) if user else fail("用户名或密码错误")


def check_user(f, body):
    user = user_of(f)
    if user is None:
        return fail("用户不存在")
    return ok() if user["username"] in PAID else fail("VIP会员未开通或已过期，请续费")


def user_used(f, body):
    if user_of(f) is None:
        return fail("用户不存在")
    USED[f["username"]] = f.get("used")
    return ok()


def refuse_code(f, body):
    return fail("激活码无效或已被使用")


def code_used(f, body):
    USED[f.get("gameId", "") + "/" + f.get("activeCode", "")] = f.get("used")
    return ok()


def stub_user(f, body):
    """The tests' own call: marks the user paid when paid=1, and tells its state."""
    if f.get("paid") == "1":
        PAID.add(f.get("username"))
    return ok({"username": f.get("username"), "paid": f.get("username") in PAID, "used": USED.get(f.get("username"))})


ROUTES = {
    "/solravia/game/query": query,
    "/solravia/game/queryPage": query_page,
    "/solravia/game/getById": get_by_id,
    "/solravia/game/saveOrUpdate": save_or_update,
    "/solravia/game/addGameDetailImage": add_detail_image,
    "/solravia/game/deleteGameDetailImageById": delete_detail_image,
    "/solravia/gameConfig/get": config_get,
    "/solravia/user/login": login,
    "/solravia/user/checkUser": check_user,
    "/solravia/user/updateUsed": user_used,
    "/solravia/activeCode/active": refuse_code,
    "/solravia/activeCode/checkActiveCode": refuse_code,
    "/solravia/activeCode/updateUsed": code_used,
    "/stub/user": stub_user,
}


class Handler(BaseHTTPRequestHandler):
    def send(self, status, data, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        path = urlsplit(self.path).path
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        fields = {}
        if "json" not in (self.headers.get("Content-Type") or ""):
            fields = {k: v[0] for k, v in parse_qs(body).items()}
        with LOCK:
            if path.startswith("/solravia/game/deleteById/"):
                answer = delete_by_id(path.rsplit("/", 1)[1])
            elif path in ROUTES:
                answer = ROUTES[path](fields, body)
            else:
                return self.send(404, b"", "text/plain")
        self.send(200, json.dumps(answer, ensure_ascii=False).encode("utf-8"), "application/json;charset=UTF-8")

    def do_GET(self):
        # A request through a proxy names the whole address: only its path counts.
        path = os.path.normpath(os.path.join(FILES, unquote(urlsplit(self.path).path).lstrip("/")))
        if not path.startswith(FILES + os.sep) or not os.path.isfile(path):
            return self.send(404, b"", "text/plain")
        with open(path, "rb") as f:
            self.send(200, f.read(), mimetypes.guess_type(path)[0] or "application/octet-stream")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()

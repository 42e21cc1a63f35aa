#!/usr/bin/env python3
"""Stand-in for the VOICEVOX speech engine that VoiceVoxLib calls at http://localhost:50021/.

Serves the endpoints the library uses (version, core_versions, speakers, audio_query,
synthesis); the speech itself is made by Debian's espeak-ng. The audio query keeps the text in
"kana", which synthesis speaks. Run: python3 stubs/voicevox/engine.py [port]
"""
import json
import subprocess
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

# Each style is an espeak-ng pitch (0-99) for the Japanese voice.
SPEAKERS = [
    {"name": "espeak-ng", "speaker_uuid": "espeak-ng-ja", "version": "1.0",
     "styles": [{"name": "ノーマル", "id": 0}, {"name": "高め", "id": 1}, {"name": "低め", "id": 2}]},
]
PITCH = {0: 50, 1: 75, 2: 25}


# The fields of an audio query that synthesis requires, as the engine names them.
REQUIRED = ["accent_phrases", "speedScale", "pitchScale", "intonationScale", "volumeScale",
            "prePhonemeLength", "postPhonemeLength", "outputSamplingRate", "outputStereo"]


def value(query, name, default):
    """Reads a field of the audio query by its exact name."""
    item = query.get(name)
    return default if item in (None, "") else item


class Engine(BaseHTTPRequestHandler):
    def reply(self, status, body, content_type="application/json"):
        data = body if isinstance(body, bytes) else json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        path = urlparse(self.path).path.strip("/")
        if path == "version":
            self.reply(200, "0.1.0-espeak")
        elif path == "core_versions":
            self.reply(200, ["0.1.0"])
        elif path == "speakers":
            self.reply(200, SPEAKERS)
        else:
            self.reply(404, {"detail": "Not Found"})

    def do_POST(self):
        url = urlparse(self.path)
        args = {k: v[0] for k, v in parse_qs(url.query).items()}
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        speaker = int(args.get("speaker", "-1"))
        if speaker not in PITCH:
            self.reply(422, {"detail": [{"loc": ["query", "speaker"], "msg": "unknown speaker", "type": "value_error"}]})
        elif url.path.strip("/") == "audio_query":
            text = args.get("text", "")
            moras = [{"text": ch, "consonant": None, "consonant_length": None, "vowel": "a",
                      "vowel_length": 0.1, "pitch": 5.0} for ch in text]
            self.reply(200, {"accent_phrases": [{"moras": moras, "accent": 1, "pause_mora": None,
                                                 "is_interrogative": text.endswith(("?", "？"))}],
                             "speedScale": 1.0, "pitchScale": 0.0, "intonationScale": 1.0, "volumeScale": 1.0,
                             "prePhonemeLength": 0.1, "postPhonemeLength": 0.1, "outputSamplingRate": 22050,
                             "outputStereo": False, "kana": text})
        elif url.path.strip("/") == "synthesis":
            query = json.loads(body or b"{}")
            missing = [name for name in REQUIRED if name not in query]
            if missing:
                self.reply(422, {"detail": [{"loc": ["body", name], "msg": "field required", "type": "value_error.missing"}
                                            for name in missing]})
                return
            speed = int(175 * float(value(query, "speedScale", 1.0)))
            pitch = max(0, min(99, PITCH[speaker] + int(200 * float(value(query, "pitchScale", 0.0)))))
            amplitude = int(100 * float(value(query, "volumeScale", 1.0)))
            wav = subprocess.run(["espeak-ng", "-v", "ja", "-s", str(speed), "-p", str(pitch), "-a", str(amplitude),
                                  "--stdout", value(query, "kana", "")], capture_output=True, check=True).stdout
            self.reply(200, wav, "audio/wav")
        else:
            self.reply(404, {"detail": "Not Found"})

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 50021), Engine).serve_forever()

# Stand-in for a mail server: a small SMTP receiver that stores each message as a .eml file in the --data folder.
import argparse
import asyncio
import os
import time


async def session(reader, writer):
    def reply(line):
        writer.write((line + "\r\n").encode())

    reply("220 localhost SMTP stand-in")
    sender, recipients = None, []
    while True:
        line = await reader.readline()
        if not line:
            break
        command = line.decode("utf-8", "replace").strip()
        verb = command[:4].upper()
        if verb in ("HELO", "EHLO"):
            reply("250 localhost")
        elif verb == "MAIL":
            sender, recipients = command[10:].strip(), []
            reply("250 OK")
        elif verb == "RCPT":
            recipients.append(command[8:].strip())
            reply("250 OK")
        elif verb == "DATA":
            reply("354 End data with <CR><LF>.<CR><LF>")
            await writer.drain()
            data = bytearray()
            while True:
                chunk = await reader.readline()
                if chunk in (b".\r\n", b".\n", b""):
                    break
                data += chunk[1:] if chunk.startswith(b"..") else chunk
            name = os.path.join(args.data, "%d_%d.eml" % (time.time_ns(), len(os.listdir(args.data))))
            with open(name + ".tmp", "wb") as f:
                f.write(("X-Mail-From: %s\r\nX-Rcpt-To: %s\r\n" % (sender, ", ".join(recipients))).encode())
                f.write(data)
            os.rename(name + ".tmp", name)
            reply("250 OK stored")
        elif verb in ("RSET", "NOOP"):
            if verb == "RSET":
                sender, recipients = None, []
            reply("250 OK")
        elif verb == "QUIT":
            reply("221 Bye")
            break
        else:
            reply("502 Command not implemented")
        await writer.drain()
    await writer.drain()
    writer.close()


async def main():
    os.makedirs(args.data, exist_ok=True)
    server = await asyncio.start_server(session, "127.0.0.1", args.port)
    async with server:
        await server.serve_forever()


if __name__ == "__main__":
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=2525)
    parser.add_argument("--data", default="mail")
    args = parser.parse_args()
    asyncio.run(main())

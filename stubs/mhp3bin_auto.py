# Stand-in for the BIN tool that wraps the console's save-data encryption (a device that is not rebuilt here).
# It keeps DataBinManager's calls working: a plain reversible transform keyed by the 16-byte key file.
#   extract BIN KEY OUT          BIN -> plain data.bin OUT
#   build DATABIN KEY SFO OUT    plain data.bin -> OUT, and SFO copied to OUT.PARAM.SFO
import sys


def read(path):
    try:
        with open(path, "rb") as f:
            return f.read()
    except OSError as e:
        sys.exit("cannot read %s: %s" % (path, e.strerror))


def transform(data, key):
    if len(key) != 16:
        sys.exit("key must be 16 bytes, got %d" % len(key))
    return bytes(b ^ key[i % 16] ^ (i * 7 & 0xFF) for i, b in enumerate(data))


def main(args):
    if len(args) == 4 and args[0] == "extract":
        data = transform(read(args[1]), read(args[2]))
        out = args[3]
    elif len(args) == 5 and args[0] == "build":
        data = transform(read(args[1]), read(args[2]))
        sfo = read(args[3])
        out = args[4]
        with open(out + ".PARAM.SFO", "wb") as f:
            f.write(sfo)
    else:
        sys.exit("usage: mhp3bin_auto.py extract BIN KEY OUT | build DATABIN KEY SFO OUT")
    with open(out, "wb") as f:
        f.write(data)
    print("wrote", out)


if __name__ == "__main__":
    main(sys.argv[1:])

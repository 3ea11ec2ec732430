"""Shared by the stand-ins for the Windows tools (stubs/): Windows paths and command lines on
Linux, and the registry that Mono's Microsoft.Win32.Registry keeps on disk, so that what these
stand-ins write is what the helpers read."""
import base64
import os
import re
import shutil
import sys
from xml.sax.saxutils import escape, quoteattr
import xml.etree.ElementTree as ET


def winpath(p):
    """A Windows path as it is found here: either separator, each part matched without case."""
    p = p.replace('\\', '/')
    if re.match(r'^[A-Za-z]:/', p):
        p = p[2:]
    if os.path.exists(p) or not p:
        return p
    parts = p.split('/')
    base = '/' if p.startswith('/') else ''
    for i, part in enumerate(parts):
        if part in ('', '.'):
            continue
        cand = os.path.join(base, part)
        if not os.path.exists(cand):
            try:
                match = [n for n in os.listdir(base or '.') if n.lower() == part.lower()]
            except OSError:
                match = []
            if not match:
                return os.path.join(base, *parts[i:])
            cand = os.path.join(base, match[0])
        base = cand
    return base


def split_args(line):
    """Splits a command line the way Windows programs do: spaces outside quotes separate
    arguments, quotes group and are dropped (-b"work\\x" is one argument -bwork\\x), and a
    doubled quote inside quotes is one quote."""
    args, cur, quoted, has = [], [], False, False
    i = 0
    while i < len(line):
        c = line[i]
        if c == '"':
            if quoted and line[i + 1:i + 2] == '"':
                cur.append('"')
                i += 1
            else:
                quoted = not quoted
            has = True
        elif c in ' \t' and not quoted:
            if has:
                args.append(''.join(cur))
            cur, has = [], False
        else:
            cur.append(c)
            has = True
        i += 1
    if has:
        args.append(''.join(cur))
    return args


def options(argv):
    """DISM-style options, /Name:value or /Name, names without case; other words in order."""
    opts, words = {}, []
    for a in argv:
        m = re.match(r'^[/-]([A-Za-z][\w-]*)(?::(.*))?$', a, re.S)
        if m:
            opts[m.group(1).lower()] = m.group(2) if m.group(2) is not None else True
        else:
            words.append(a)
    return opts, words


def fail(tool, message, code=1):
    print('Error: %s' % message)
    print('%s: %s' % (tool, message), file=sys.stderr)
    sys.exit(code)


# ---- Mono's registry: a folder per key (lower case), its values in values.xml ----

def registry_root():
    return os.path.join(os.environ.get('MONO_REGISTRY_PATH', '/etc/mono/registry'), 'LocalMachine')


def key_dir(key):
    """HKLM\\a\\B or HKEY_LOCAL_MACHINE\\a\\B -> its folder; None for another root."""
    parts = [p for p in key.replace('/', '\\').split('\\') if p]
    if not parts or parts[0].upper() not in ('HKLM', 'HKEY_LOCAL_MACHINE'):
        return None
    return os.path.join(registry_root(), *[p.lower() for p in parts[1:]])


def read_values(d):
    """[(name, type, data)] of a key folder; data is str, int, bytes or a list of str."""
    f = os.path.join(d, 'values.xml')
    if not os.path.exists(f):
        return []
    out = []
    for v in ET.parse(f).getroot():
        t = v.get('type')
        if t in ('int', 'qword'):
            data = int(v.text)
        elif t == 'bytearray':
            data = base64.b64decode(v.text or '')
        elif t == 'string-array':
            data = [s.text or '' for s in v]
        else:
            data = v.text or ''
        out.append((v.get('name'), t, data))
    return out


def write_values(d, values):
    os.makedirs(d, exist_ok=True)
    lines = ['<values>']
    for name, t, data in values:
        if t == 'string-array':
            inner = ''.join('\n<string>%s</string>' % escape(s) for s in data) + '\n'
        elif t == 'bytearray':
            inner = base64.b64encode(data).decode()
        else:
            inner = escape(str(data))
        lines.append('<value name=%s\ntype="%s">%s</value>' % (quoteattr(name), t, inner))
    lines.append('</values>')
    with open(os.path.join(d, 'values.xml'), 'w') as f:
        f.write('\n'.join(lines) + '\n')


def set_value(d, name, t, data):
    values = [v for v in read_values(d) if v[0] != name]
    write_values(d, values + [(name, t, data)])


def delete_value(d, name):
    values = read_values(d)
    kept = [v for v in values if v[0] != name]
    if len(kept) == len(values):
        return False
    write_values(d, kept)
    return True


def parse_reg(path):
    """A REGEDIT4/5 file: yields (key, None, None) for a key, (key, '-', None) to delete one,
    (key, name, value) with value None to delete a value or (type, data)."""
    raw = open(path, 'rb').read()
    text = raw.decode('utf-16') if raw[:2] in (b'\xff\xfe', b'\xfe\xff') else raw.decode('utf-8-sig')
    lines = text.replace('\r\n', '\n').split('\n')
    key, i = None, 0
    while i < len(lines):
        line = lines[i].strip()
        while line.endswith('\\') and i + 1 < len(lines):
            i += 1
            line = line[:-1] + lines[i].strip()
        i += 1
        if not line or line.startswith(';') or line.startswith('Windows Registry') or line == 'REGEDIT4':
            continue
        if line.startswith('[') and line.endswith(']'):
            key = line[1:-1]
            if key.startswith('-'):
                yield key[1:], '-', None
                key = None
            else:
                yield key, None, None
            continue
        m = re.match(r'^(@|"((?:[^"\\]|\\.)*)")=(.*)$', line)
        if not m or key is None:
            continue
        name = '' if m.group(1) == '@' else re.sub(r'\\(.)', r'\1', m.group(2))
        data = m.group(3)
        if data == '-':
            yield key, name, None
        elif data.startswith('"'):
            yield key, name, ('string', re.sub(r'\\(.)', r'\1', data[1:-1]))
        elif data.lower().startswith('dword:'):
            yield key, name, ('int', int(data[6:], 16))
        else:
            m2 = re.match(r'^hex(?:\(([0-9a-fA-F]+)\))?:(.*)$', data)
            if not m2:
                continue
            b = bytes(int(x, 16) for x in m2.group(2).split(',') if x.strip())
            kind = (m2.group(1) or '3').lower()
            if kind == '2':
                yield key, name, ('expand', b.decode('utf-16-le').rstrip('\0'))
            elif kind == '7':
                yield key, name, ('string-array', [s for s in b.decode('utf-16-le').split('\0') if s])
            elif kind == 'b':
                yield key, name, ('qword', int.from_bytes(b, 'little'))
            elif kind == '4':
                yield key, name, ('int', int.from_bytes(b, 'little'))
            else:
                yield key, name, ('bytearray', b)


def format_value(name, t, data):
    n = '@' if name == '' else '"%s"' % name.replace('\\', '\\\\').replace('"', '\\"')
    if t == 'int':
        return '%s=dword:%08x' % (n, data)
    if t == 'string':
        return '%s="%s"' % (n, data.replace('\\', '\\\\').replace('"', '\\"'))
    if t == 'expand':
        b, k = (data + '\0').encode('utf-16-le'), '(2)'
    elif t == 'string-array':
        b, k = ('\0'.join(data) + '\0\0').encode('utf-16-le'), '(7)'
    elif t == 'qword':
        b, k = data.to_bytes(8, 'little'), '(b)'
    else:
        b, k = data, ''
    return '%s=hex%s:%s' % (n, k, ','.join('%02x' % x for x in b))


def remove_key(d):
    if os.path.isdir(d):
        shutil.rmtree(d)
        return True
    return False

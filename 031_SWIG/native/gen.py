#!/usr/bin/env python3
"""Writes the CSharp_* wrapper functions of the entries listed in entries.txt, one .cpp per
OpenCASCADE package, from the P/Invoke declarations and the C# proxies that call them.

The C++ call is made with arguments of the proxy's types, so C++ overload resolution picks the
overload that __SWIG_n names. Entries that fit no pattern are written by hand in src/.
Usage: gen.py SWIG_SRC_DIR OCCT_INCLUDE_DIR OUT_DIR"""
import os, re, sys

src, incdir, out = sys.argv[1:4]
here = os.path.dirname(os.path.abspath(__file__))
# Entries whose OpenCASCADE member has another name than the proxy's.
RENAME = {'GetCurveType': 'GetType', 'TColgp_HArray1OfPnt_Array1': 'ChangeArray1'}
# Headers of the classes that occwrap.h maps to their OpenCASCADE 7.6 replacements.
HEADER = {'BRepAlgo_Section': 'BRepAlgoAPI_Section', 'BRepAlgo_BooleanOperation': 'BRepAlgoAPI_BooleanOperation'}
# Packages whose classes OpenCASCADE declares on Windows only.
WINDOWS = ('WNT_',)
CTYPE = {'H': 'void*', 'IntPtr': 'void*', 'int': 'int', 'double': 'double', 'bool': 'bool', 'float': 'float',
         'short': 'short', 'byte': 'unsigned char', 'char': 'char', 'uint': 'unsigned', 'string': 'const char*',
         'ref double': 'double*', 'ref int': 'int*', 'ref float': 'float*', 'void': 'void'}

decl = {}
for line in open(os.path.join(src, 'SWIG', 'OCCwrapCSharpPINVOKE.cs'), encoding='utf-8-sig'):
    m = re.search(r'EntryPoint="CSharp_(\w+)"\)\](?:\[return:MarshalAs\(B\)\])?public static extern (\S+) \w+\((.*)\);', line)
    if m:
        ps = [re.match(r'(?:\[MarshalAs\(B\)\])?(.*) (\w+)$', p.strip()).groups() for p in m.group(3).split(',') if p.strip()]
        decl[m.group(1)] = (m.group(2), ps)

texts, sites, bases = {}, {}, {}
for root, _, files in sorted(os.walk(src)):
    for f in sorted(files):
        if not f.endswith('.cs') or root == os.path.join(src, 'SWIG') and f == 'OCCwrapCSharpPINVOKE.cs':
            continue
        t = open(os.path.join(root, f), encoding='utf-8-sig').read()
        for m in re.finditer(r'\bclass (\w+)\s*(?::\s*(?:global::)?([\w.]+))?', t):
            bases.setdefault(m.group(1), (m.group(2) or '').split('.')[-1])
        for m in re.finditer(r'OCCwrapCSharpPINVOKE\s*\.\s*(\w+)\s*\(', t):
            sites.setdefault(m.group(1), (t, m.end()))

def balanced(t, i):
    """Splits the argument list that starts after the '(' at t[i-1]; returns (args, end)."""
    depth, args, cur = 1, [], ''
    while depth:
        c = t[i]; i += 1
        if c in '([': depth += 1
        elif c in ')]': depth -= 1
        if depth == 1 and c == ',': args.append(cur.strip()); cur = ''
        elif depth: cur += c
    if cur.strip(): args.append(cur.strip())
    return args, i

def site(name):
    t, i = sites[name]
    args, end = balanced(t, i)
    params, rcls = {}, None
    for line in reversed(t[:i].split('\n')[-12:]):
        m = re.match(r'\s*(?:public|internal|protected|private)\b[^(]*\((.*)', line)
        if m:
            rcls = re.search(r'([\w.]+) \w+\($', line[:line.index('(') + 1])
            rcls = rcls and rcls.group(1).split('.')[-1]
            ps, _ = balanced(m.group(1) + ')', 0)
            for p in ps:
                w = re.sub(r'=.*', '', p).replace('ref ', '').replace('out ', '').split()
                if len(w) >= 2: params[w[-1]] = w[-2].split('.')[-1]
            break
    rest = t[end:end + 600]
    own = re.match(r'\s*,\s*(true|false)', rest)
    if not own:
        own = re.search(r'cPtr, (true|false)', rest)
    args = [re.sub(r'^this\.', '', x) for x in args]
    return args, params, rcls, (own.group(1) if own else 'true') == 'true'

def arg(ctype, name, expr, params):
    if expr == 'swigCPtr': return 'a'
    if ctype == 'H':
        m = re.search(r'([\w]+)\.getCPtr\((?:ref )?(\w+)\)', expr)
        cls = params.get(m.group(2), m.group(1)) if m else None
        if not cls: raise SystemExit('gen.py: no proxy class for argument %s (%s)' % (name, expr))
        return 'A<%s>(%s)' % (cls.replace('SWIGTYPE_p_', ''), name)
    if ctype.startswith('ref '): return '*' + name
    if ctype == 'int' and expr.startswith('(int)'): return 'E{%s}' % name
    return name

def gen(name):
    if name not in decl or name not in sites: raise SystemExit('gen.py: %s is not declared or not called' % name)
    ret, ps = decl[name]
    args, params, rcls, owned = site(name)
    cls = max((c for c in bases if name.startswith(c + '_') or re.match(r'(new|delete)_%s(__SWIG_\d+)?$' % c, name)), key=len)
    member = re.sub(r'__SWIG_\d+$', '', name[len(cls) + 1:]) if name.startswith(cls + '_') else ''
    cargs = [arg(c, n, e, params) for (c, n), e in zip(ps, args)]
    if name.startswith(('new_GCPnts_', 'GCPnts_AbscissaPoint_Length')):  # GCPnts' samplers and lengths take the adaptor curve by reference
        cargs = [re.sub(r'^A<(\w+)>', r'*S<\1>', x) for x in cargs]
    own = cls  # a class that 7.6 lacks (merged, removed, Windows', the DXF translator's) is released through its nearest base
    while name.startswith('delete_') and bases.get(own) and (own.startswith(WINDOWS) or not os.path.exists(os.path.join(incdir, HEADER.get(own, own) + '.hxx'))):
        own = bases[own]
    if name.startswith('new_'): body = 'return New<%s>(%s);' % (cls, ', '.join(cargs))
    elif own != cls: body = 'static_assert(IsT<%s>); Del<%s>(a);' % (own, own)
    elif name.startswith('delete_'): body = 'Del<%s>(a);' % cls
    elif member == 'SWIGUpcast': body = 'return Up<%s, %s>(a);' % (cls, bases[cls])
    elif member == 'DownCast': body = 'return DownCast<%s>(a);' % cls
    elif member == 'MakeCopy': body = 'return New<%s>(*S<%s>(a));' % (cls, cls)
    else:
        method = RENAME.get(name, RENAME.get(member, member))
        if cls == 'TopoDS': method = method[2:]
        if args and args[0] == 'swigCPtr':
            call = 'S<%s>(a)->%s(%s)' % (cls, method, ', '.join(cargs[1:]))
        else:
            call = '%s::%s(%s)' % (cls, method, ', '.join(cargs))
        body = {'void': call + ';', 'IntPtr': 'return %s(%s);' % ('R' if owned else 'B', call),
                'int': 'return (int)%s;' % call, 'string': 'return Str(%s);' % call}.get(ret, 'return %s;' % call)
    plist = ', '.join('%s %s' % (CTYPE[c], n) for c, n in ps)
    classes = {cls, bases.get(cls), rcls} | set(re.findall(r'<(\w+)[,>]', body))
    catch = '' if ret == 'void' else ' return {};'
    return cls.split('_')[0], classes, 'API %s CSharp_%s(%s) { try { %s } catch (...) { Raise(); }%s }' % (
        'void*' if ret == 'IntPtr' else 'char*' if ret == 'string' else CTYPE[ret], name, plist, body, catch)

files = {}
for line in open(os.path.join(here, 'entries.txt')):
    name = line.split('#')[0].strip()
    if name:
        pkg, classes, code = gen(name.replace('CSharp_', '', 1))
        inc, codes = files.setdefault(pkg, (set(), []))
        inc.update(h for h in (HEADER.get(c, c) for c in classes if c) if os.path.exists(os.path.join(incdir, h + '.hxx')))
        codes.append(code)
os.makedirs(out, exist_ok=True)
for pkg, (inc, codes) in sorted(files.items()):
    text = '// Generated by 031_SWIG/native/gen.py from entries.txt; do not edit.\n#include "occwrap.h"\n'
    text += ''.join('#include <%s.hxx>\n' % c for c in sorted(inc)) + '\n' + '\n'.join(codes) + '\n'
    path = os.path.join(out, pkg + '.cpp')
    if not os.path.exists(path) or open(path).read() != text:
        open(path, 'w').write(text)
print(';'.join(os.path.join(out, p + '.cpp') for p in sorted(files)), end='')

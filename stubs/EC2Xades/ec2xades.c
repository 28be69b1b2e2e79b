/* Stand-in for the EC2 XAdES signing library (not the real one): only the calls eSigner makes. It signs an XML file
   with a certificate of the user's Mono store (~/.config/.mono/certs/My) and that certificate's key (.mono/keypairs),
   as an enveloped XML-DSig signature: RSA-SHA256 over exclusive-c14n SignedInfo, SHA-256 digest of the document. */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <openssl/evp.h>
#include <openssl/rsa.h>
#include <openssl/x509.h>
#include <libxml/c14n.h>
#include <libxml/parser.h>

#define DS "http://www.w3.org/2000/09/xmldsig#"
#define EXC "http://www.w3.org/2001/10/xml-exc-c14n#"

typedef struct { int used; char *xml; long len; X509 *cert; EVP_PKEY *key; char *signed64; unsigned err; } Obj;
static Obj objs[16];

static Obj *get(int h) { return h > 0 && h <= 16 && objs[h - 1].used ? &objs[h - 1] : NULL; }

static char *read_file(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    rewind(f);
    char *b = malloc(*len + 1);
    b[fread(b, 1, *len, f)] = 0;
    fclose(f);
    return b;
}

static char *b64(const unsigned char *d, int n)
{
    char *s = malloc(4 * ((n + 2) / 3) + 1);
    EVP_EncodeBlock((unsigned char *)s, d, n);
    return s;
}

/* The base64 text between <name> and </name> in xml, decoded into a number. */
static BIGNUM *tag_bn(const char *xml, const char *name)
{
    char open[64], close[64];
    snprintf(open, sizeof open, "<%s>", name);
    snprintf(close, sizeof close, "</%s>", name);
    const char *a = strstr(xml, open), *e;
    if (!a || !(e = strstr(a += strlen(open), close))) return NULL;
    unsigned char *d = malloc(e - a + 1);
    int n = EVP_DecodeBlock(d, (const unsigned char *)a, e - a);
    for (const char *p = e - 1; n > 0 && p >= a && *p == '='; p--) n--;
    BIGNUM *bn = n > 0 ? BN_bin2bn(d, n, NULL) : NULL;
    free(d);
    return bn;
}

static void store_path(char *buf, size_t size, const char *sub)
{
    const char *x = getenv("XDG_CONFIG_HOME");
    if (x && *x) snprintf(buf, size, "%s/.mono/%s", x, sub);
    else snprintf(buf, size, "%s/.config/.mono/%s", getenv("HOME"), sub);
}

int EC2XadesDLL(void)
{
    for (int i = 0; i < 16; i++)
        if (!objs[i].used) { memset(&objs[i], 0, sizeof objs[i]); objs[i].used = 1; return i + 1; }
    return 0;
}

void EC2XadesCloseDLL(int h)
{
    Obj *o = get(h);
    if (!o) return;
    free(o->xml);
    free(o->signed64);
    X509_free(o->cert);
    EVP_PKEY_free(o->key);
    memset(o, 0, sizeof *o);
}

unsigned GetErrorCodeDLL(int h) { Obj *o = get(h); return o ? o->err : 1; }

int SetXMLToSignDLL(int h, short mode, const char *uri, const char *path)
{
    Obj *o = get(h);
    if (!o) return 0;
    free(o->xml);
    if (!(o->xml = read_file(path, &o->len))) { o->err = 2; return 0; }
    xmlDocPtr d = xmlReadMemory(o->xml, o->len, NULL, NULL, XML_PARSE_NONET);
    if (!d) { o->err = 3; return 0; }
    xmlFreeDoc(d);
    return 1;
}

/* Finds the certificate whose SHA-1 thumbprint is sha1, then the key pair whose modulus is the certificate's. */
int SetCertificateSHA1DLL(int h, const char *sha1)
{
    Obj *o = get(h);
    char dir[1024], path[2048], hex[41];
    unsigned char md[20];
    unsigned mdn;
    struct dirent *e;
    DIR *dp;
    if (!o) return 0;
    store_path(dir, sizeof dir, "certs/My");
    for (dp = opendir(dir); dp && !o->cert && (e = readdir(dp));) {
        long n;
        snprintf(path, sizeof path, "%s/%s", dir, e->d_name);
        char *der = e->d_name[0] == '.' ? NULL : read_file(path, &n);
        const unsigned char *p = (const unsigned char *)der;
        X509 *c = der ? d2i_X509(NULL, &p, n) : NULL;
        free(der);
        if (!c) continue;
        X509_digest(c, EVP_sha1(), md, &mdn);
        for (int i = 0; i < 20; i++) sprintf(hex + 2 * i, "%02X", md[i]);
        if (!strcasecmp(hex, sha1)) o->cert = c; else X509_free(c);
    }
    if (dp) closedir(dp);
    if (!o->cert) { o->err = 4; return 0; }
    const BIGNUM *cn;
    RSA_get0_key(EVP_PKEY_get0_RSA(X509_get0_pubkey(o->cert)), &cn, NULL, NULL);
    store_path(dir, sizeof dir, "keypairs");
    for (dp = opendir(dir); dp && !o->key && (e = readdir(dp));) {
        long n;
        snprintf(path, sizeof path, "%s/%s", dir, e->d_name);
        char *x = e->d_name[0] == '.' ? NULL : read_file(path, &n);
        BIGNUM *m = x ? tag_bn(x, "Modulus") : NULL;
        if (m && cn && !BN_cmp(m, cn)) {
            RSA *r = RSA_new();
            RSA_set0_key(r, m, tag_bn(x, "Exponent"), tag_bn(x, "D"));
            RSA_set0_factors(r, tag_bn(x, "P"), tag_bn(x, "Q"));
            RSA_set0_crt_params(r, tag_bn(x, "DP"), tag_bn(x, "DQ"), tag_bn(x, "InverseQ"));
            o->key = EVP_PKEY_new();
            EVP_PKEY_assign_RSA(o->key, r);
        } else
            BN_free(m);
        free(x);
    }
    if (dp) closedir(dp);
    if (!o->key) { o->err = 5; return 0; }
    return 1;
}

int SignDLL(int h, short mode)
{
    Obj *o = get(h);
    if (!o || !o->xml || !o->key) { if (o) o->err = 6; return 0; }
    xmlDocPtr d = xmlReadMemory(o->xml, o->len, NULL, NULL, XML_PARSE_NONET);
    xmlChar *c14n = NULL;
    int cn = d ? xmlC14NDocDumpMemory(d, NULL, XML_C14N_EXCLUSIVE_1_0, NULL, 0, &c14n) : -1;
    xmlFreeDoc(d);
    char *end = o->xml + o->len - 1;
    while (end > o->xml && !(end[0] == '<' && end[1] == '/')) end--;
    if (cn < 0 || end == o->xml) { xmlFree(c14n); o->err = 7; return 0; }

    unsigned char md[32], sig[1024], *der = NULL;
    size_t sn = sizeof sig;
    EVP_Digest(c14n, cn, md, NULL, EVP_sha256(), NULL);
    xmlFree(c14n);
    char *digest = b64(md, 32), info[2048];
    snprintf(info, sizeof info, "<ds:SignedInfo xmlns:ds=\"" DS "\"><ds:CanonicalizationMethod Algorithm=\"" EXC "\"></ds:CanonicalizationMethod>"
             "<ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256\"></ds:SignatureMethod>"
             "<ds:Reference URI=\"\"><ds:Transforms><ds:Transform Algorithm=\"" DS "enveloped-signature\"></ds:Transform>"
             "<ds:Transform Algorithm=\"" EXC "\"></ds:Transform></ds:Transforms>"
             "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"></ds:DigestMethod>"
             "<ds:DigestValue>%s</ds:DigestValue></ds:Reference></ds:SignedInfo>", digest);
    free(digest);
    EVP_MD_CTX *ctx = EVP_MD_CTX_new();
    int ok = EVP_DigestSignInit(ctx, NULL, EVP_sha256(), NULL, o->key) == 1
             && EVP_DigestSign(ctx, sig, &sn, (unsigned char *)info, strlen(info)) == 1;
    EVP_MD_CTX_free(ctx);
    if (!ok) { o->err = 8; return 0; }
    int dn = i2d_X509(o->cert, &der);
    char *sv = b64(sig, sn), *cert = b64(der, dn);
    OPENSSL_free(der);
    size_t head = end - o->xml, size = o->len + strlen(info) + strlen(sv) + strlen(cert) + 512;
    char *out = malloc(size);
    int n = snprintf(out, size, "%.*s<ds:Signature xmlns:ds=\"" DS "\" Id=\"Signature\">%s<ds:SignatureValue>%s</ds:SignatureValue>"
                     "<ds:KeyInfo><ds:X509Data><ds:X509Certificate>%s</ds:X509Certificate></ds:X509Data></ds:KeyInfo></ds:Signature>%s",
                     (int)head, o->xml, info, sv, cert, end);
    free(sv);
    free(cert);
    free(o->signed64);
    o->signed64 = b64((unsigned char *)out, n);
    free(out);
    return 1;
}

char *GetBase64SignedDLL(int h)
{
    Obj *o = get(h);
    return strdup(o && o->signed64 ? o->signed64 : "");
}

/* Stand-in for the Windows wininet.dll call InternetCheckConnection that frmLogin makes, built into
 * libwininet.so on non-Windows machines: a real TCP connection to the URL's host and port
 * (the URL's own port, else 443 for https and 80 for http). */
#include <netdb.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <unistd.h>

int InternetCheckConnection(const char *url, int flags, int reserved)
{
    char host[256] = "", port[8];
    const char *p = strstr(url, "://");
    strcpy(port, strncasecmp(url, "https", 5) == 0 ? "443" : "80");
    p = p ? p + 3 : url;
    size_t n = strcspn(p, ":/?#");
    if (n == 0 || n >= sizeof host) return 0;
    memcpy(host, p, n);
    host[n] = 0;
    if (p[n] == ':') snprintf(port, sizeof port, "%.*s", (int)strcspn(p + n + 1, "/?#"), p + n + 1);

    struct addrinfo hints = { 0 }, *res, *ai;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &res) != 0) return 0;
    int ok = 0;
    for (ai = res; ai && !ok; ai = ai->ai_next) {
        int s = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (s < 0) continue;
        ok = connect(s, ai->ai_addr, ai->ai_addrlen) == 0;
        close(s);
    }
    freeaddrinfo(res);
    return ok;
}

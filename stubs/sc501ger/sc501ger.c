/* Stand-in for the Gertec terminal library sc501ger.dll (a device's library that can't be had
 * here), with only the calls that frmGertec makes. Any TCP client is a terminal: it connects to
 * the port in SC501GER_PORTA (default 6550) on this machine, sends a barcode as one line, and
 * receives the answers as text lines. Nothing waits: each call looks at the sockets and returns. */
#include <arpa/inet.h>
#include <errno.h>
#include <fcntl.h>
#include <netinet/in.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define MAX_TERM 256

/* The layout of TTABTERM in MarshalStructs.cs. */
typedef struct {
    char TabName[MAX_TERM * 34];
    int TabSock[MAX_TERM];
    unsigned int TabIP[MAX_TERM];
    int Tipo[MAX_TERM];
    int NumSockConec;
} TTABTERM;

typedef struct {
    int sock;
    unsigned int ip;
    char linha[64];
    int tam;
} Terminal;

static int servidor = -1;
static int porta;
static Terminal terminais[MAX_TERM];
static int num_terminais;

static void remover(int i)
{
    close(terminais[i].sock);
    terminais[i] = terminais[--num_terminais];
}

/* Takes new terminals and reads what the connected ones have sent, without waiting. */
static void atualizar(void)
{
    struct sockaddr_in origem;
    socklen_t tam = sizeof origem;
    int s;
    while (servidor >= 0 && num_terminais < MAX_TERM
           && (s = accept(servidor, (struct sockaddr *)&origem, &tam)) >= 0) {
        fcntl(s, F_SETFL, O_NONBLOCK);
        memset(&terminais[num_terminais], 0, sizeof(Terminal));
        terminais[num_terminais].sock = s;
        terminais[num_terminais++].ip = origem.sin_addr.s_addr;
        tam = sizeof origem;
    }
    for (int i = 0; i < num_terminais; i++) {
        Terminal *t = &terminais[i];
        if (memchr(t->linha, '\n', t->tam)) continue;
        if (t->tam == sizeof t->linha - 1) t->tam = 0; /* no barcode is that long */
        ssize_t n = recv(t->sock, t->linha + t->tam, sizeof t->linha - 1 - t->tam, 0);
        if (n == 0 || (n < 0 && errno != EAGAIN && errno != EWOULDBLOCK)) remover(i--);
        else if (n > 0) t->tam += n;
    }
}

static int enviar(int sock, const char *texto, int tam)
{
    return send(sock, texto, tam, MSG_NOSIGNAL) == tam && send(sock, "\n", 1, MSG_NOSIGNAL) == 1;
}

void vInitialize(void)
{
    const char *p = getenv("SC501GER_PORTA");
    porta = p ? atoi(p) : 6550;
}

/* Listens once per process; a later call (a second login) keeps that server. */
int tc_startserver(void)
{
    struct sockaddr_in local = {0};
    int sim = 1;
    if (servidor >= 0) return 1;
    servidor = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(servidor, SOL_SOCKET, SO_REUSEADDR, &sim, sizeof sim);
    local.sin_family = AF_INET;
    local.sin_addr.s_addr = htonl(INADDR_ANY);
    local.sin_port = htons(porta);
    if (bind(servidor, (struct sockaddr *)&local, sizeof local) < 0 || listen(servidor, 16) < 0) {
        close(servidor);
        servidor = -1;
        return 0;
    }
    fcntl(servidor, F_SETFL, O_NONBLOCK);
    return 1;
}

int GetTermConectados(int tipo, TTABTERM *term)
{
    atualizar();
    for (int i = 0; i < num_terminais; i++) {
        term->TabSock[i] = terminais[i].sock;
        term->TabIP[i] = terminais[i].ip;
        term->Tipo[i] = tipo;
    }
    term->NumSockConec = num_terminais;
    return num_terminais;
}

void TCinet_ntoa(unsigned int ip, char *texto)
{
    struct in_addr a = { ip };
    strncpy(texto, inet_ntoa(a), 19);
    texto[19] = 0;
}

/* A barcode is one line; the line end is this stand-in's framing and is not passed on. */
int bReceiveBarcode(int *idSock, int *numBytes, char *buffer, int *from)
{
    atualizar();
    for (int i = 0; i < num_terminais; i++) {
        Terminal *t = &terminais[i];
        char *fim = memchr(t->linha, '\n', t->tam);
        if (!fim) continue;
        int tam = fim - t->linha;
        if (tam > 0 && t->linha[tam - 1] == '\r') tam--;
        if (tam > 29) tam = 29;
        memset(buffer, 0, 30);
        memcpy(buffer, t->linha, tam);
        t->tam -= fim + 1 - t->linha;
        memmove(t->linha, fim + 1, t->tam);
        idSock[0] = t->sock;
        numBytes[0] = tam;
        from[0] = i;
        return 1;
    }
    return 0;
}

int bSendProdPrice(int sock, const char *descricao, int tamDescricao, const char *preco, int tamPreco)
{
    return enviar(sock, descricao, tamDescricao) && enviar(sock, preco, tamPreco);
}

int bSendProdNotFound(int sock)
{
    return enviar(sock, "Produto nao encontrado", 22);
}

int bSendDisplayMsg(int sock, const char *linha1, int tam1, const char *linha2, int tam2, int tempo, int num)
{
    return enviar(sock, linha1, tam1) && enviar(sock, linha2, tam2);
}

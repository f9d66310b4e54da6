/* Stand-in for the Smak terminal library sk_access_tcp.dll (a device's library that can't be had
 * here), with the six calls that frmSmak declares. It keeps each terminal's two 20-character
 * display lines; each change appends what that terminal's display now shows to the text file
 * named by SK_DISPLAY (default sk_display.txt in the current folder), one line per change:
 *   T<terminal> <luz|   > |<line 1>|<line 2>|
 * Terminal input can't reach the window here (see README), so Start_Server only records the
 * window and its two message ids. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_TERM 256
#define COLUNAS 20

typedef struct {
    char linhas[2][COLUNAS + 1];
    int linha; /* where Disp writes: the line last cleared */
    int luz;
} Display;

static Display displays[MAX_TERM];
static int cliente;
static void *janela;
static int msg_conexao, msg_dados;

static Display *atual(void)
{
    Display *d = &displays[cliente];
    for (int i = 0; i < 2; i++)
        if (!d->linhas[i][0]) memset(d->linhas[i], ' ', COLUNAS);
    return d;
}

static int mostrar(void)
{
    const char *caminho = getenv("SK_DISPLAY");
    FILE *f = fopen(caminho ? caminho : "sk_display.txt", "a");
    Display *d = atual();
    if (!f) return 0;
    fprintf(f, "T%d %s |%s|%s|\n", cliente, d->luz ? "luz" : "   ", d->linhas[0], d->linhas[1]);
    fclose(f);
    return 1;
}

int Start_Server(void *hWnd, int M_CONNECT, int M_COMMUNIC)
{
    janela = hWnd;
    msg_conexao = M_CONNECT;
    msg_dados = M_COMMUNIC;
    return 1;
}

int Set_Client(int cl)
{
    if (cl < 0 || cl >= MAX_TERM) return 0;
    cliente = cl;
    return 1;
}

static int limpar(int linha)
{
    Display *d = atual();
    memset(d->linhas[linha], ' ', COLUNAS);
    d->linha = linha;
    return mostrar();
}

int Clear_L1(void) { return limpar(0); }

int Clear_L2(void) { return limpar(1); }

int Disp(const char *texto)
{
    Display *d = atual();
    size_t n = strlen(texto);
    memcpy(d->linhas[d->linha], texto, n > COLUNAS ? COLUNAS : n);
    return mostrar();
}

/* Config's bytes: backlight_on $07, backlight_off $04, clear_dsp $0c. */
int Send_Data(unsigned char dado)
{
    Display *d = atual();
    if (dado == 0x07) d->luz = 1;
    else if (dado == 0x04) d->luz = 0;
    else if (dado == 0x0c) {
        memset(d->linhas[0], ' ', COLUNAS);
        memset(d->linhas[1], ' ', COLUNAS);
        d->linha = 0;
    }
    return mostrar();
}

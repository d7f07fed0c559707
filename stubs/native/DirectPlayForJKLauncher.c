/* Stand-in for the Windows DirectPlay lobby library DirectPlayForJKLauncher.dll that
 * MultiplayerGameLobbyScanThread calls (HostGame, JoinGame, ReceiveLobbyMessage, FreeGame), built
 * into libDirectPlayForJKLauncher.so beside the program; the program's .config maps the DLL to it.
 * It starts no game: it writes each call and its arguments to standard error, and after HostGame
 * or JoinGame it reports the lobby messages of a game that starts and, a few calls later, ends:
 * DPLSYS_DPLAYCONNECTSUCCEEDED (3) on the first ReceiveLobbyMessage, DPLSYS_APPTERMINATED (4) on
 * the fifth, and -1 (no message) otherwise. */
#include <stdio.h>

typedef struct
{
    unsigned int Data1;
    unsigned short Data2;
    unsigned short Data3;
    unsigned char Data4[8];
} GUID;

enum { DPLSYS_DPLAYCONNECTSUCCEEDED = 3, DPLSYS_APPTERMINATED = 4, APPTERMINATED_CALL = 5 };

/* ReceiveLobbyMessage calls since HostGame or JoinGame; -1 while no game was started. */
static int receiveCalls = -1;

static void PrintGuid(const char *name, GUID guid)
{
    fprintf(stderr, "%s={%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X}", name,
            guid.Data1, guid.Data2, guid.Data3, guid.Data4[0], guid.Data4[1], guid.Data4[2],
            guid.Data4[3], guid.Data4[4], guid.Data4[5], guid.Data4[6], guid.Data4[7]);
}

static const char *Text(const char *s)
{
    return s ? s : "(null)";
}

int HostGame(GUID applicationGuid, const char *password)
{
    fprintf(stderr, "DirectPlayForJKLauncher: HostGame(");
    PrintGuid("applicationGuid", applicationGuid);
    fprintf(stderr, ", password=\"%s\")\n", Text(password));
    receiveCalls = 0;
    return 0;
}

int JoinGame(GUID applicationGuid, GUID instanceGuid, unsigned int sessionFlags,
             unsigned int maxPlayers, unsigned int user1, unsigned int user2, unsigned int user3,
             unsigned int user4, const char *sessionName, const char *password,
             const char *ipAddress)
{
    fprintf(stderr, "DirectPlayForJKLauncher: JoinGame(");
    PrintGuid("applicationGuid", applicationGuid);
    PrintGuid(", instanceGuid", instanceGuid);
    fprintf(stderr, ", sessionFlags=0x%X, maxPlayers=%u, user1=0x%X, user2=0x%X, user3=0x%X, user4=0x%X,"
            " sessionName=\"%s\", password=\"%s\", ipAddress=\"%s\")\n",
            sessionFlags, maxPlayers, user1, user2, user3, user4,
            Text(sessionName), Text(password), Text(ipAddress));
    receiveCalls = 0;
    return 0;
}

int ReceiveLobbyMessage(void)
{
    int message = -1;
    if (receiveCalls >= 0)
    {
        receiveCalls++;
        if (receiveCalls == 1)
            message = DPLSYS_DPLAYCONNECTSUCCEEDED;
        else if (receiveCalls == APPTERMINATED_CALL)
            message = DPLSYS_APPTERMINATED;
    }
    fprintf(stderr, "DirectPlayForJKLauncher: ReceiveLobbyMessage() = %d\n", message);
    return message;
}

int FreeGame(void)
{
    fprintf(stderr, "DirectPlayForJKLauncher: FreeGame()\n");
    receiveCalls = -1;
    return 0;
}

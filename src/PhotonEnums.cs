/*
 * Enums and byte constants for Photon client options: authentication and encryption modes,
 * connection states, join, lobby and matchmaking modes, log levels, property targets, event
 * receivers and server kinds. The byte-backed enums keep each value within one byte. Members with
 * explicit numbers keep those exact values, so they must not be renumbered.
 */
using System;

public enum AuthModeOption
{
    Auth,
    AuthOnce,
    AuthOnceWss
}

public enum ConnectionState
{
    Disconnected,
    Connecting,
    Connected,
    Disconnecting,
    InitializingApplication
}

public static class EncryptionDataParameters
{
    public const byte Mode = 0;
    public const byte Secret1 = 1;
    public const byte Secret2 = 2;
}

public enum EncryptionMode
{
    PayloadEncryption = 0,
    DatagramEncryption = 10
}

public enum JoinMode : byte
{
    Default = 0,
    CreateIfNotExists = 1,
    JoinOrRejoin = 2,
    RejoinOnly = 3
}

internal enum JoinType
{
    CreateRoom,
    JoinRoom,
    JoinRandomRoom,
    JoinOrCreateRoom
}

public enum LobbyType : byte
{
    Default = 0,
    SqlLobby = 2,
    AsyncRandomLobby = 3
}

public enum MatchmakingMode : byte
{
    FillRoom = 0,
    SerialMatching = 1,
    RandomMatching = 2
}

public enum PhotonLogLevel
{
    ErrorsOnly,
    Informational,
    Full
}

/// <summary>
/// Flags enum, so values combine bitwise; GameAndActor is 0x01 | 0x02 = 0x03.
/// </summary>
[Flags]
public enum PropertyTypeFlag : byte
{
    None = 0x00,
    Game = 0x01,
    Actor = 0x02,
    GameAndActor = Game | Actor
}

public enum ReceiverGroup : byte
{
    Others = 0,
    All = 1,
    MasterClient = 2
}

public enum ServerConnection
{
    MasterServer,
    GameServer,
    NameServer
}

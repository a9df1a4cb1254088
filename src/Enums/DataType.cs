namespace Lorvazo.net.Enums;

/// <summary>
/// The data type for a message received in a websocket connection.
/// </summary>
public enum DataType
{
    /// <summary>
    /// When a message is created.
    /// </summary>
    Message_Create,
    /// <summary>
    /// Update on a user's status.
    /// </summary>
    Status_Update,
    /// <summary>
    /// The result of rejecting or accepting a friend request.
    /// </summary>
    Friend_Request_Result,
    /// <summary>
    /// A friend request being received.
    /// </summary>
    Friend_Request,
    /// <summary>
    /// When the client or another client changes channels.
    /// </summary>
    Change_Channel,
    /// <summary>
    /// Join a VC call.
    /// </summary>
    Join_Call,
    /// <summary>
    /// Leave a VC call.
    /// </summary>
    Leave_Call,
    /// <summary>
    /// Essential information on a VC call to begin communication.
    /// </summary>
    Call_Info,
    /// <summary>
    /// All other data sent during a call.
    /// </summary>
    Call_Data,
    /// <summary>
    /// A response to a login request.
    /// </summary>
    Login,
    /// <summary>
    /// A response to invalid data sent to the client.
    /// </summary>
    Error,
    /// <summary>
    /// When both the Call Encryption and the Text Encryption keys needs to be re-exchanged between users,
    /// mostly used when a user has left or joined a call, and the target/caller uid is empty.
    /// </summary>
    Key_Exchange,

    /// <summary>
    /// Used for out of bounds checking.
    /// </summary>
    MAX
}

using UnityEngine;

/// <summary>
/// Sits on a child of "Chat"; PlayerControl keeps it, and nothing of it is called.
/// </summary>
public class ChatManager : MonoBehaviour
{
}

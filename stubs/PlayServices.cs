// Stand-in for the play-services plugin that JSUseExample reaches through SendMessage: no sign-in
// service is rebuilt. Connecting answers at once, on the same GameObject.
using UnityEngine;

public class PlayServices : MonoBehaviour
{
    public void ConnectToPlaySertivce() => gameObject.SendMessage("PlayerConnectd");
}

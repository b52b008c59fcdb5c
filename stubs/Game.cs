// Stand-ins for the game's piece components.
public class WearNTear : UnityEngine.MonoBehaviour { }

public class Ship : UnityEngine.MonoBehaviour { }

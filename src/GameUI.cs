/*
 * Stores the instance whose Awake ran last in a static field, which exposes nested panel objects
 * holding two drift text slots.
 */
using UnityEngine;
using TMPro;

public class GameUI : MonoBehaviour
{
    public static GameUI manage;
    public Panels panels = new Panels();

    public class Panels
    {
        public GamePlay gamePlay = new GamePlay();
    }

    public class GamePlay
    {
        public TextMeshPro driftText, driftXText;
    }

    void Awake()
    {
        manage = this;
    }
}

// The "Title" scene: the intro. IntroManager builds one room per word of the game's title (from the
// texts of the current language) one camera width apart; each click that is not on UI moves the
// camera to the next room, and the click after the last room loads the front desk.
using TMPro;
using UnityEngine;
using UnityEngine.Playables;

namespace GameStart
{
    static partial class Scenes
    {
        static void Title()
        {
            MainCamera();

            // A room: the word on its painting; no figures wander in it.
            GameObject room = Kit.Prefab("IntroRoom");
            Kit.Add<IntroRoom>(room,
                ("PaintingText", Kit.Add<TextMeshPro>("PaintingText", room.transform)),
                ("PlackardPaintingNameText", Kit.Add<TextMeshPro>("PlackardName", room.transform)),
                ("PlackardPaintingTypeText", Kit.Add<TextMeshPro>("PlackardType", room.transform)),
                ("SpawnPoints", new IntroSpawnPoint[0]));

            GameObject cursor = Kit.Go("HandCursor", null, false);
            Persistent.Add<SWCursor>(cursor);
            Persistent.Add<IntroManager>(Kit.Go("IntroManager"),
                ("_cursor", cursor),
                ("HandIcon", Kit.Go("HandIcon")),
                ("TutorialAnimation", Kit.Add<PlayableDirector>("TapTutorial", null)),
                ("IntroRoomPrefab", room),
                ("TimeBeforeTutorial", 4f),
                ("AnimateBetweenRoomsDuration", 0.5f));
        }
    }
}

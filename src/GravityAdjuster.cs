/*
 * MelonLoader mod that sets Unity's global Physics.gravity from arrow-key input every frame.
 * OnApplicationStart sets normal downward gravity. OnUpdate first maps y to a fixed gravity
 * vector, then lets a nonzero death override it, and finally reads keys that change y or death for
 * the next frame.
 */
using MelonLoader;
using UnityEngine;
[assembly: MelonInfo(typeof(GravityAdjuster.GravityAdjuster), GravityAdjuster.BuildInfo.Name, GravityAdjuster.BuildInfo.Version, GravityAdjuster.BuildInfo.Author, GravityAdjuster.BuildInfo.DownloadLink)]
namespace GravityAdjuster
{
    public class GravityAdjuster : MelonMod
    {
        /// <summary>
        /// Gravity step: 0 gives -9.8, positive steps pull harder downward, and negative steps
        /// weaken gravity until it points upward. Out-of-range values are logged and clamped back
        /// to 8 or -8.
        /// </summary>
        public float y = 0;
        /// <summary>
        /// 0 leaves the y table in effect; Left sets 1 and Right sets -1, and neither is ever reset
        /// to 0 here.
        /// </summary>
        public float death = 0;
        public override void OnApplicationStart()
        {
            Physics.gravity = new Vector3(0, -9.8f, 0);
            MelonLogger.Msg("Use the arrow keys to adjust gravity!!");
        }
        public override void OnUpdate()
        {
            if (Input.GetKeyDown(KeyCode.UpArrow)) {Physics.gravity = new Vector3(0, 0, 0);}
            if (y == 1){Physics.gravity = new Vector3(0, -11, 0);}
            if (y == 2){Physics.gravity = new Vector3(0, -12, 0);}
            if (y == 3){Physics.gravity = new Vector3(0, -13, 0);}
            if (y == 4){Physics.gravity = new Vector3(0, -15, 0);}
            if (y == 5){Physics.gravity = new Vector3(0, -17, 0);}
            if (y == 6){Physics.gravity = new Vector3(0, -20, 0);}
            if (y == 7){Physics.gravity = new Vector3(0, -30, 0);}
            if (y > 8){ MelonLogger.Error("You've reached the max!!!!"); y = 8; }
            if (y == 0){Physics.gravity = new Vector3(0, -9.8f, 0);}
            if (y == -1){Physics.gravity = new Vector3(0, -8, 0);}
            if (y == -2){Physics.gravity = new Vector3(0, -7, 0);}
            if (y == -3){Physics.gravity = new Vector3(0, -3, 0);}
            if (y == -4){Physics.gravity = new Vector3(0, 0, 0);}
            if (y == -5){Physics.gravity = new Vector3(0, 3, 0);}
            if (y == -6){Physics.gravity = new Vector3(0, 6, 0);}
            if (y == -7){Physics.gravity = new Vector3(0, 12, 0);}
            else if (y == -7){Physics.gravity = new Vector3(0, 15, 0);}
            if (y == -8){Physics.gravity = new Vector3(0, 18, 0);}
            if (y < -8){ MelonLogger.Error("You've reached the max!!!!"); y = -8; }
            // This runs after the y table, so it wins in the same frame: death 1 gives -100
            // whatever y is.
            if (death == 1){Physics.gravity = new Vector3(0, -100, 0f);}
            else if (death == -1){Physics.gravity = new Vector3(0, -30, 0f);}
            // Keys are read after gravity is applied, so a press shows on the next frame: y 0 plus
            // Up gives y -1, then gravity -8.
            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                y += -1;
            }
            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                y += 1;
            }
            if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                death = -1;
            }
            if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                death = 1;
            }
        }
    }
}

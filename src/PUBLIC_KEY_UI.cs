/*
 * Keeps the key count and checkpoint flags alive across scene loads, and turns them into door
 * states and scene changes. Start marks the object DontDestroyOnLoad, so its fields survive each
 * load. Every frame, Update calls doorUnlockFunction to match the doors to the key count. The CP
 * methods record a single active checkpoint, and CheckPointSystem loads the scene stored for it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
/*

    Saves All Of the checkPoints

*/
 [System.Serializable]
 public class PUBLIC_KEY_UI : MonoBehaviour {
 
     /// <summary>
     /// After any CP call at most one flag is true. If several are set by hand in the inspector,
     /// CheckPointSystem takes the lowest.
     /// </summary>
     public bool Checkpoint1;
     public bool Checkpoint2;
     public bool Checkpoint3;
     public bool Checkpoint4;
     public bool Checkpoint5;
     public bool Checkpoint6;
     /// <summary>
     /// These are passed to SceneManager.LoadScene by name, so each must match a scene name in the
     /// build.
     /// </summary>
     public  string CP1Level = "cave Maze";
     public  string CP2Level = "Cave Boss";
     public  string CP3Level = "IceMaze";
     public  string CP4Level = "IceBoss";
     public  string CP5Level = "Jungle maze";
     public  string CP6Level = "Jungle Boss";
     public GUISkin guiSkin;

     public int keysCollected;
 
     public virtual void Start () {
         DontDestroyOnLoad(this.gameObject);
     }
 
     public virtual void OnGUI () {
         GUI.skin = guiSkin;
         // The x position is Screen.width minus the label's 250-pixel width, which keeps the label
         // against the right edge.
         GUI.Label(new Rect((Screen.width - 250),30,250,500), (" Keys Collected: " + keysCollected));
     }

     public virtual void addAnotherKey () {
         keysCollected ++;
     }

     public virtual void twoKeys () {
         // This sets the count rather than adding to it. On the next Update, doorUnlockFunction
         // unlocks IceDoor and locks the other three doors.
         keysCollected = 2;
     }
 
     /// <summary>
     /// For a count k from 1 to 4, the matching door gets Unlock k and the others get their Lock
     /// message. With 2 keys, IceDoor gets Unlock2 while caveDoor, forestDoor and Exit Door get
     /// Lock1, Lock3 and Lock4. With 0 or more than 4 keys, every door is locked. All four named
     /// objects must exist in the loaded scene, since Find returns null otherwise.
     /// </summary>
     public virtual void doorUnlockFunction () {
        //1
        if(keysCollected == 1 ) {
            GameObject.Find("caveDoor").SendMessage("Unlock1");
            Debug.Log(" Successfully sent message to caveDoorUnlock Script ");
        }
        //2
        if(keysCollected == 2 ) {
            GameObject.Find("IceDoor").SendMessage("Unlock2");
        }
        //3
        if(keysCollected == 3) {
            GameObject.Find("forestDoor").SendMessage("Unlock3");
        }
        //4
        if(keysCollected == 4) {
            GameObject.Find("Exit Door").SendMessage("Unlock4");
        }
        //1 Lock
        if(keysCollected != 1) {
            GameObject.Find("caveDoor").SendMessage("Lock1");
        }
        //2lock
        if(keysCollected != 2) {
            GameObject.Find("IceDoor").SendMessage("Lock2");
        }
        //3 lock
        if(keysCollected != 3) {
             GameObject.Find("forestDoor").SendMessage("Lock3");
        }
        //4 lock
        if(keysCollected != 4) {
            GameObject.Find("Exit Door").SendMessage("Lock4");
        }
        
     }

     public virtual void Update () {
         doorUnlockFunction();
     }

     public virtual void CP1 () {
         Checkpoint1 = true;
         Checkpoint2 = false;
         Checkpoint3 = false;
         Checkpoint4 = false;
         Checkpoint5 = false;
         Checkpoint6 = false;
         Debug.Log("CP1 true");
     }

     public virtual void CP2 () {
         Checkpoint1 = false;
         Checkpoint2 = true;
         Checkpoint3 = false;
         Checkpoint4 = false;
         Checkpoint5 = false;
         Checkpoint6 = false;
     }

     public virtual void CP3 () {
         Checkpoint1 = false;
         Checkpoint2 = false;
         Checkpoint3 = true;
         Checkpoint4 = false;
         Checkpoint5 = false;
         Checkpoint6 = false;
     }

     public virtual void CP4 () {
         Checkpoint1 = false;
         Checkpoint2 = false;
         Checkpoint3 = false;
         Checkpoint4 = true;
         Checkpoint5 = false;
         Checkpoint6 = false;
     }

     public virtual void CP5 () {
         Checkpoint1 = false;
         Checkpoint2 = false;
         Checkpoint3 = false;
         Checkpoint4 = false;
         Checkpoint5 = true;
         Checkpoint6 = false;
     }

     public virtual void CP6 () {
         Checkpoint1 = false;
         Checkpoint2 = false;
         Checkpoint3 = false;
         Checkpoint4 = false;
         Checkpoint5 = false;
         Checkpoint6 = true;
     }

     /// <summary>
     /// Flags are checked from 1 to 6 and only the first true one loads a scene. With none true,
     /// nothing loads.
     /// </summary>
     public virtual void CheckPointSystem () {
         if(Checkpoint1) {
             SceneManager.LoadScene(CP1Level);
         }
         else {
             if(Checkpoint2) {
                 SceneManager.LoadScene(CP2Level);
             }
             else {
                 if(Checkpoint3) {
                     SceneManager.LoadScene(CP3Level);
                 }
                 else {
                     if(Checkpoint4) {
                         SceneManager.LoadScene(CP4Level);
                     }
                     else {
                         if(Checkpoint5) {
                             SceneManager.LoadScene(CP5Level);
                         }
                         else {
                             if(Checkpoint6) {
                                 SceneManager.LoadScene(CP6Level);
                             }
                         }
                     }
                 }
             }
         }
     }

     public virtual void Main () {
         keysCollected = 1;
     }
 }

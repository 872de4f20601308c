/*
 * A UIScreen whose OpenScreen and CloseScreen both do nothing at all.
 */
using UnityEngine;

public class UI_undefinedAtProgramStart: UIScreen{

    public UI_undefinedAtProgramStart(){
    }



    public override void OpenScreen(){
      
    }
    


    public override void CloseScreen(){
      
    }
  


}

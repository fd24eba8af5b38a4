using System;

namespace BradeZo.Globalization 
{
   /// <summary>
   /// This lists the keyboard layouts. The values are distinct entries even where the names look
   /// alike.
   /// </summary>
   public enum KeyboardLayout
    {
        Qwerty , 
                 
        Querty , 
        
         Awerty ,
         
           Qwertz , 
        
         Azerty,
        
        /// <summary>
        /// Obsolete. This layout WAS used in Italy but now it has been replaced by the Qwerty standard layout.
        /// </summary>
        [Obsolete("This layout WAS used in Italy but now it has been replaced by the Qwerty standard layout.")]
        Qzerty                      
    }
}

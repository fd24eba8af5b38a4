namespace BradeZo.Globalization
{
   public enum PresenceConstraint
   {
      /// <summary>Character/Part/Group must NOT be displayed/managed.</summary>
      Forbidden ,
      /// <summary>Character/Part/Group can be either displayed/managed, or not.</summary>
      Optional ,
      /// <summary>Character/Part/Group MUST be displayed/managed.</summary>
      Mandatory ,
   }
}

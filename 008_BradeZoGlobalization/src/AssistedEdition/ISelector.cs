/*
 * Contract for an assisted editor that shows its value as lines of text parts and moves a
 * selection across them, optionally looping. It edits, increments, deletes or inserts at the
 * selection, and raises events when the selection or the text changes.
 */
using System;

namespace BradeZo.Globalization.AssistedEdition
{
   public interface ISelector
   {
      void ResetToInitialValue();
      object GetEditedData();
      int LinesCount { get; }
      TextParts GetTextPartsAt( int lineIndex );

      bool LoopMode { get; set; }

      event EventHandler SelectionChanged;
      event EventHandler TextChanged;

      Selection ActiveSelection { get; }
      void UnselectAll();
      void SelectFirst();
      void SelectLast();
      void SelectPrevious();
      void SelectNext();
      void SelectAt( int lineIndex, int characterIndex );

      bool Increment( int delta );
      bool ChangeSelectedText( string newInput );
      void ClearEditedValue();
      bool DeleteSelectedText();

      bool InsertText( string input );

      bool CanClearEditedValue { get; }
      bool CanDeleteSelectedText { get; }
      bool CanInsert { get; }
   }
}

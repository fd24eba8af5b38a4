/*
 * Immutable record of one self-test line with a title, number, name, text and comment, each held
 * in a readonly field set once by the constructor.
 */
namespace BradeZo.Model.Sensors
{
    public class SelfTestItem
    {      
        #region Accesseurs
        public readonly string Title;
        public readonly int Number;
        public readonly string Name;
        public readonly string Text;
        public readonly string Comment;
        #endregion

        #region Constructeurs
        public SelfTestItem(string title ,int number, string name, string text, string comment)
        {
            this.Title = title;
            this.Number = number;
            this.Name = name;
            this.Text = text;
            this.Comment = comment;     
        }

        #endregion
    }
}

/*
 * Holds a settable record of Position, Date, Heading, COG and SOG.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model
{
    public class DeadReckoning
    {
        public DeadReckoning()
        {
            // Stamps the current UTC time at creation, so a new instance is dated even though
            // every other value starts empty.
            this.Date = Date.UtcNow;
            Position = BradeZo.AtomicTypes.Data.Position.Empty;
            Heading = Heading.Empty;            
            COG = Angle.Empty;
            SOG = Speed.Empty;
        }

        public Position Position { get; set; }

        public Date Date { get; set; }

        public Heading Heading { get; set; }

        public Angle COG { get; set; }

        public Speed SOG { get; set; }
    }
}

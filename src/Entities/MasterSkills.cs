/*
 * Holds only its integer key; the tests store and count one row.
 */
namespace IxtelinEntities.Entities
{
    public class MasterSkills
    {
        public int MasterSkillsId { get; set; }
    }
}

/*
 * A named setting whose value is always stored as a string.
 */
namespace Raltalin.Dto {
	public class SettingDto {
		public virtual int Id { get; set; }
		public virtual string SettingName { get; set; }
		public virtual string Value { get; set; }
	}
}

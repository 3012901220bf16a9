/*
 * Maps a margin label to four equal margins in points: 90 for resource 2687, 36 for 2659, and 72
 * for 2680 or any other value. Each call returns a new array.
 */
namespace ResumeBuilderApp.Renders
{
	abstract partial class SectionRenderer : ITemplateRenderer
	{
		protected static int[] GetMargins(string marginSize)
		{
			if (!(marginSize == StringResources.GetString(2687)))
			{
				if (marginSize == StringResources.GetString(2680) || !(marginSize == StringResources.GetString(2659)))
				{
					return (new[]{
							   72,
							   72,
							   72,
							   72
						   });
				}
				return (new[]{
						   36,
						   36,
						   36,
						   36
					   });
			}
			return (new[]{
					   90,
					   90,
					   90,
					   90
				   });
		}
	}
}

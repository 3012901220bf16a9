namespace ResumeBuilderApp.Renders
{
	abstract partial class SectionRenderer : ITemplateRenderer
	{
		protected static int[] GetMargins(string a)
		{
			if (!(a == StringResources.GetString(2687)))
			{
				if (a == StringResources.GetString(2680) || !(a == StringResources.GetString(2659)))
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

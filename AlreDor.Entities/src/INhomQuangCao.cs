namespace AlreDor.Entities
{
	public interface INhomQuangCao
	{
		#region Properties
		int Id { get; set; }
		string Ten { get; set; }
		bool TrangThai { get; set; }
		object Clone();
		TList<QuangCaoHome> QuangCaoHomeCollection { get; set; }

		#endregion		
	} // End interface INhomQuangCao
} // End namespace AlreDor.Entities

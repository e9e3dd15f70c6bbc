namespace AlreDor.Entities
{
	public interface INhomChuyenMuc
	{
		#region Properties
		int Id { get; set; }
		string TenChuyenMuc { get; set; }
		bool TrangThai { get; set; }
		object Clone();
		TList<DiaDiem> DiaDiemCollection { get; set; }

		#endregion		
	} // End interface INhomChuyenMuc
} // End namespace AlreDor.Entities

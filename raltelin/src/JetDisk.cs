/// <summary>
/// One cross-section of a traced plume, as VISJET.DAT gives it: x, y relative to the port in
/// metres, z the depth below the surface, the plume radius and the dilution there.
/// </summary>
internal class JetDisk
{
	public JetDisk(float x, float y, float z, float radius, float dilution)
	{
		this.m_x = x;
		this.m_y = y;
		this.m_z = z;
		this.m_radius = radius;
		this.m_dilution = dilution;
	}

	public float m_x;
	public float m_y;
	public float m_z;
	public float m_radius;
	public float m_dilution;
}

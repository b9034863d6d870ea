using UnityEngine;

/// <summary>
/// Draws all marks as one mesh, with a quad for each section that has a predecessor, built from a
/// ring buffer of maxMarks sections.
/// </summary>
public class Skidmarks : MonoBehaviour {

	public int maxMarks=1024; // Maximum number of skidmarks. Old marks will be overwritten when this limit is reached (used in constructing a ring buffer)
	public float markWidth=0.275f;
	public float groundOffset=0.02f;
	public float minDistance=0.1f;
	
	GameObject PlayCar;
	float distanse;


	public class MarkSection
	{
		public Vector3 pos=Vector3.zero;	// Center of box for this mark segment
		public Vector3 normal=Vector3.zero;
		public Vector4 tangent=Vector4.zero;
		public Vector3 posl=Vector3.zero;		// Vertices for the left and right ends of this mark segment.
		public Vector3 posr=Vector3.zero;
		public float intensity;		// Intensity of the skidmark (alpha value in mesh)
		public int lastIndex;		// Index of the MarkSection that was added just before this one. This can not simply be index-1 because it is used in a ring buffer
	}
	

	int			segmentCount=0;
	int			numMarks=0;		// Actual number of skidmarks so far
	bool		updated=false;	// Flag that mesh needs updating
	Vector3 newestPos = Vector3.zero;
	MarkSection[] skidmarks;				// An array of all the mark sections used in the ring buffer

	// Use this for initialization
	void Start () 
	{
	
		PlayCar = GameObject.FindWithTag("Player");
	}




	/// <summary>
	/// maxMarks is read only here. Changing it later does not resize the buffer. Requires a
	/// MeshFilter on this object.
	/// </summary>
	void Awake() {
		// Initialize the array of skidmarks
		skidmarks=new MarkSection[maxMarks];
		for (int i=0;i<maxMarks;i++)
			skidmarks[i]=new MarkSection();		

		if (((MeshFilter)GetComponent(typeof(MeshFilter))).mesh==null)
			((MeshFilter)GetComponent(typeof(MeshFilter))).mesh= new Mesh();
	}
	
	
	// Adds a new skidmark and returns an int representing which slot in the ringbuffer the current point was added to.
	public int AddSkidMark(Vector3 pos,Vector3 normal,float intensity,int lastIndex) 
	{
		if (intensity>1) intensity=1;
		// A negative intensity stores nothing and returns -1. Passed back as lastIndex, that
		// starts a new strip.
		if (intensity<0) return -1;

		// The returned index counts marks without wrapping, so every lookup takes % maxMarks: 1030
		// lands in slot 6.
		MarkSection curPoint=skidmarks[numMarks%maxMarks]; // We have a ring buffer here, so overwrite any old skidmarks
		curPoint.pos=pos+normal*groundOffset;
		newestPos = curPoint.pos;
		curPoint.normal=normal;
		curPoint.intensity=intensity;
		curPoint.lastIndex=lastIndex;
		
		// If this was not the first skidmark, calculate the direction vector left to the previous one and calculate the vertex positions from that
		if (lastIndex!=-1) 
		{
			MarkSection lastPoint=skidmarks[lastIndex%maxMarks];
			Vector3 dir=(curPoint.pos-lastPoint.pos);
			// If both points coincide, dir is zero and the normalized vector is zero, so both
			// edges collapse onto the centre.
			Vector3 left=Vector3.Cross(dir,normal).normalized;
			curPoint.posl=curPoint.pos+left*markWidth*.5f;
			curPoint.posr=curPoint.pos-left*markWidth*.5f;
			
			curPoint.tangent=new Vector4(left.x,left.y,left.z,1.0f);
			
			// The first point of a strip has no direction of its own, so it borrows this
			// segment's.
			if (lastPoint.lastIndex==-1) 
			{ // if the last point was the first point in the mark, set its tangent and vertices to the same as this one
				lastPoint.tangent=curPoint.tangent;
				lastPoint.posl=curPoint.pos+left*markWidth*.5f;
				lastPoint.posr=curPoint.pos-left*markWidth*.5f;
				newestPos = curPoint.pos;
			}	
		}
		
		numMarks++;
		updated=true;
		return numMarks-1;

	}


	// Rebuild the mesh from the mark sections each frame if necessary
	void LateUpdate () 
	{

		Mesh mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh;
		

		if (PlayCar != null) 
		{distanse = Vector3.Distance(PlayCar.transform.position, newestPos);
		}

		// Once the car is more than 80 units from the newest mark, everything is dropped and the
		// buffer restarts at slot 0.
		if (distanse > 80) 
		{
			mesh.Clear();segmentCount=0; numMarks=0;
		} 
		

		if (!updated) return;

		updated=false;
		mesh.Clear();
		segmentCount=0;

		
		for (int i=0;i<numMarks && i<(maxMarks) ;i++) 
		{
			// Only sections whose predecessor has not been overwritten count: with numMarks 1500
			// and 1024 slots, lastIndex must exceed 476.
			if (skidmarks[i].lastIndex!=-1 && skidmarks[i].lastIndex>numMarks-maxMarks)
				segmentCount++;
		}
			

		Vector3[] verts=new Vector3[segmentCount*4];
		Vector3[] normals=new Vector3[segmentCount*4];
		Vector4[] tangents=new Vector4[segmentCount*4];
		Color[] colors=new Color[segmentCount*4];
		Vector2[] uvs=new Vector2[segmentCount*4];
		int[] triangles=new int[segmentCount*6];

		// The first loop only sized the arrays. This loop fills them with the same test.
		segmentCount=0;

		for (int i=0;i<numMarks && i<(maxMarks);i++) 
		{
			if (skidmarks[i].lastIndex!=-1 && skidmarks[i].lastIndex>numMarks-maxMarks)
			{
				MarkSection curPoint=skidmarks[i];
				MarkSection lastPoint=skidmarks[curPoint.lastIndex%maxMarks];
			
				verts[segmentCount*4+0]=lastPoint.posl;
				verts[segmentCount*4+1]=lastPoint.posr;
				verts[segmentCount*4+2]=curPoint.posl;
				verts[segmentCount*4+3]=curPoint.posr;		

				normals[segmentCount*4+0]=lastPoint.normal;
				normals[segmentCount*4+1]=lastPoint.normal;
				normals[segmentCount*4+2]=curPoint.normal;
				normals[segmentCount*4+3]=curPoint.normal;	

				tangents[segmentCount*4+0]=lastPoint.tangent;
				tangents[segmentCount*4+1]=lastPoint.tangent;
				tangents[segmentCount*4+2]=curPoint.tangent;
				tangents[segmentCount*4+3]=curPoint.tangent;

				colors[segmentCount*4+0]=new Color(0,0,0,lastPoint.intensity);
				colors[segmentCount*4+1]=new Color(0,0,0,lastPoint.intensity);
				colors[segmentCount*4+2]=new Color(0,0,0,curPoint.intensity);
				colors[segmentCount*4+3]=new Color(0,0,0,curPoint.intensity);

				uvs[segmentCount*4+0]=new Vector2(0,0);
				uvs[segmentCount*4+1]=new Vector2(1,0);
				uvs[segmentCount*4+2]=new Vector2(0,1);
				uvs[segmentCount*4+3]=new Vector2(1,1);

				// The 0,2,1 and 2,3,1 order sets the winding. Swapping it flips which side is
				// visible.
				triangles[segmentCount*6+0]=segmentCount*4+0;
				triangles[segmentCount*6+2]=segmentCount*4+1;
				triangles[segmentCount*6+1]=segmentCount*4+2;

				triangles[segmentCount*6+3]=segmentCount*4+2;
				triangles[segmentCount*6+5]=segmentCount*4+1;
				triangles[segmentCount*6+4]=segmentCount*4+3;
				segmentCount++;
			}
		}
		
		// Assign all the data accumulated above to the mesh
		mesh.vertices=verts;
		mesh.normals=normals;
		mesh.tangents=tangents;
		// Set after the vertices because the indices are checked against the current vertex count.
		mesh.triangles=triangles;
		mesh.colors=colors;
		mesh.uv=uvs;
	}


	
} // class Skidmarks

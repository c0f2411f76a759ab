namespace FF4CCEditor
{
    /// <summary>
    /// One map as FormMapEditor.loadMapData reads it from a .cn2 file and its .cns hit file. Every
    /// layer holds Width * Height cells in row order.
    /// </summary>
    class MapData
    {
        public MapData(int width, int height)
        {
            Width = width;
            Height = height;
            Layer1 = new int[width * height];
            Layer1File = new int[width * height];
            Layer2 = new int[width * height];
            Layer2File = new int[width * height];
            HitCollission = new int[width * height];
            HitCollission2 = new int[width * height];
            HitCollission3 = new int[width * height];
            HitCollission4 = new int[width * height];
        }

        public int Width { get; }
        public int Height { get; }
        public int[] Layer1 { get; }
        public int[] Layer1File { get; }
        public int[] Layer2 { get; }
        public int[] Layer2File { get; }
        public int[] HitCollission { get; }
        public int[] HitCollission2 { get; }
        public int[] HitCollission3 { get; }
        public int[] HitCollission4 { get; }
    }
}

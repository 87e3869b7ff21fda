-- The image library of CImgBib (InsertImagem, ShowSelect_NumReg, ShowSelect_Filename and their
-- select window): one row per image, numregisto its number.
Create Table TabBibImg (numregisto int identity(1,1), tamanho int, altura int, comprimento int, imagem image, grupo nvarchar(40), datasys datetime)

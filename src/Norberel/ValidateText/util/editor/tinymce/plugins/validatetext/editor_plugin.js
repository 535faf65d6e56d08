tinymce.PluginManager.add('validatetext', function (ed, url) {
    ed.addCommand('mceValidateText', function () {
        ed.windowManager.open({ file: url + '/Frame.aspx', width: 500, height: 300, inline: 1 });
    });
    ed.addButton('validatetextbutton', { title: 'ValidateText', cmd: 'mceValidateText', image: url + '/ValidateText.gif' });
});
